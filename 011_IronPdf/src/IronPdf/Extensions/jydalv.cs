/*
 * Exception subtype derived from jydalo, with three constructors forwarding message and inner
 * exception. jydamb derives from it.
 */
using System;

namespace IronPdf.Extensions
{
    internal class jydalv : jydalo
    {
        public jydalv()
        {

        }

        public jydalv(string message)
            : base(message)
        {

        }

        public jydalv(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
