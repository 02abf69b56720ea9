/*
 * Keeps an obsolete, hidden signature type that adds nothing to the newer verified signature class
 * it extends.
 */
using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a verified PDF signature
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S101:Types should be named in camel case", Justification = "<Pending>")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("Please use the newer API class IronPdf.Signing.Inspection.VerifiedSignature")]
    [Bindable(false)]
    [Browsable(false)]
    internal class cuqwmp : IronPdf.Signing.Inspection.VerifiedSignature
    {
        /// <summary>
        /// Forwards all six arguments unchanged to the base constructor.
        /// </summary>
        internal cuqwmp(string text1, string text2, string text3, string text4, DateTime date, bool flag) : base(text1, text2, text3, text4, date, flag)
        {
        }
    }
}
