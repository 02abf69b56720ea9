/*
 * Event data holding a read-only string fixed at construction, plus an fvduwb Item that anyone
 * holding the arguments can read or replace.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class TextEventArgs : System.EventArgs
    {
        private string text;

        /// <summary>
        /// Hidden from the debugger's field view; the value is still visible through Item.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private fvduwb item;

        public string Text
        {
            get
            {
                return text;
            }
        }

        public fvduwb Item
        {
            get
            {
                return item;
            }
            set
            {
                item = value;
            }
        }

        /// <summary>
        /// Rejects only null, so Text is never null, but an empty string is accepted.
        /// </summary>
        public TextEventArgs(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException((fvdvhf.lgbvvv(fvedlo.igfdbp(72157), fvedlp.igfdbs(1295))));
            }

            text = value;
        }
    }
}
