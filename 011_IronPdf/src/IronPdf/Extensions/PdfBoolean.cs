/*
 * Wraps one bool as a read-only PDF object that can be written through a writer and turned into
 * text.
 */
using System.Diagnostics;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("({Value})")]
    internal sealed class PdfBoolean : seyuvn
    {
        /// <summary>
        /// Set only by the constructors, so the parameterless constructor leaves it false.
        /// </summary>
        private readonly bool storedValue;

        public PdfBoolean()
        {
        }

        public PdfBoolean(bool value)
        {
            storedValue = value;
        }

        public PdfBoolean(seyuuw owner, bool value)
            : base(owner)
        {
            storedValue = value;
        }

        /// <summary>
        /// Makes three writer calls in a fixed order: this object first, then the stored bool, then
        /// a closing call with no arguments.
        /// </summary>
        internal override void yiokgr(seyuxk writer)
        {
            writer.gvucuz(this);
            writer.gvucul(storedValue);
            writer.gvucvd();
        }

        /// <summary>
        /// Uses bool.FalseString and bool.TrueString, so the text is "False" or "True" in .NET
        /// casing.
        /// </summary>
        public override string ToString()
        {
            if (!storedValue)
            {
                return bool.FalseString;
            }
            return bool.TrueString;
        }

        public bool Value
        {
            get
            {
                return storedValue;
            }
        }
    }

}
