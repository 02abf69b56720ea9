/*
 * Event data pairing an esypvi item with an Exception, both fixed at construction.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class esypud : EventArgs
    {
        private readonly esypvi item;

        private readonly Exception error;

        public esypvi uxybmm => item;

        public Exception uxybmn => error;

        /// <summary>
        /// Neither argument is checked, so either property may be null.
        /// </summary>
        public esypud(esypvi item, Exception error)
        {
            this.item = item;
            this.error = error;
        }
    }
}
