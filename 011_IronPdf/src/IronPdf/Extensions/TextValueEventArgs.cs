/*
 * Event data holding a read-only string set once in the constructor, alongside a settable fvdutw
 * Value that stays at its default until assigned.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class TextValueEventArgs : System.EventArgs
    {
        private string text;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private fvdutw value;

        public string Text
        {
            get
            {
                return text;
            }
        }

        public fvdutw Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }

        /// <summary>
        /// Throws ArgumentNullException for null, so Text is never null afterwards; empty strings
        /// pass through unchanged.
        /// </summary>
        public TextValueEventArgs(string textValue)
        {
            if (textValue == null)
            {
                throw new ArgumentNullException((fvdvhf.lgbvvv(fvedlo.igfdbp(72079), fvedlp.igfdbs(1296))));
            }

            text = textValue;
        }
    }
}
