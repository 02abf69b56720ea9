/*
 * Plain Exception subtype that jydalv derives from. Its three constructors forward message and
 * inner exception to the base.
 */
using System;

namespace IronPdf.Extensions
{
    internal class jydalo : Exception
    {
        public jydalo()
        {
        }
        public jydalo(string message)
            : base(message)
        {
        }
        public jydalo(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
