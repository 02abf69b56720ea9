/*
 * Abstract base for the font event arguments, giving each derived kind a font context reference
 * that is stored without validation.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract class FontEventArgs : EventArgs
    {
        private FontContext context;

        public FontContext Context
        {
            get
            {
                return this.context;
            }
            set
            {
                this.context = value;
            }
        }
    }
}
