/*
 * Immutable event argument carrying a mumahl value and an Exception, both set once by the
 * constructor and exposed through read-only properties.
 */
using IronPdf;
using System;

namespace IronPdf.Extensions
{
    internal sealed class mumagg : EventArgs
    {
        private readonly mumahl info;
        private readonly Exception error;

        public mumahl vwctet
        {
            get
            {
                return info;
            }
        }

        public Exception vwcteu
        {
            get
            {
                return error;
            }
        }

        public mumagg(mumahl info, Exception error)
        {
            this.info = info;
            this.error = error;
        }
    }
}
