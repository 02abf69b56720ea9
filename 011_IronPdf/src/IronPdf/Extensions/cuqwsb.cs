/*
 * Event data holding a cuqwtg value and an Exception. Both are set once by the constructor and are
 * read-only afterwards through jeowbk and jeowbl.
 */
using System;


namespace IronPdf.Extensions
{
    internal sealed class cuqwsb : EventArgs
    {
        private readonly cuqwtg value;
        private readonly Exception exception;

        public cuqwtg jeowbk
        {
            get { return value; }
        }

        public Exception jeowbl
        {
            get { return exception; }
        }

        public cuqwsb(cuqwtg value, Exception exception)
        {
            this.value = value;
            this.exception = exception;
        }
    }
}
