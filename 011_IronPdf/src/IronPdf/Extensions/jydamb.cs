/*
 * Exception subtype derived from jydalv, at the end of the chain below jydalo. Its constructors
 * forward message and inner exception unchanged.
 */
using System;

namespace IronPdf.Extensions
{
    internal class jydamb : jydalv
    {
        public jydamb()
        {
        }

        public jydamb(string message)
            : base(message)
        {
        }

        public jydamb(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
