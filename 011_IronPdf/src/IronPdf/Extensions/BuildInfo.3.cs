using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Security;
#nullable disable
// ReSharper disable once CheckNamespace
namespace IronPdf.Extensions
{
    /// <summary>
    /// Class BuildInfo.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class BuildInfo
    {
        /// <summary>
        /// The fixed date embedded in the assembly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DateTime BuildDate =
            DateTime.ParseExact(wxfbbi.ohecxb("", 57975), wxfbbi.ohecxb("", 62988), (IFormatProvider) CultureInfo.InvariantCulture);
    }
}
