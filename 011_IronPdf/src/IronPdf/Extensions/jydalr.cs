/*
 * ArgumentException subtype whose constructors forward message, parameter name or inner exception
 * to the base. jydama.vuovcy throws it for rejected values.
 */
using System;

namespace IronPdf.Extensions
{
    internal class jydalr : ArgumentException
    {
        public jydalr()
        {
        }
        public jydalr(string message)
            : base(message)
        {
        }
        public jydalr(string message, string paramName)
            : base(message, paramName)
        {
        }
        /// <summary>
        /// Accepts actualValue but does not pass it on. Only message and paramName reach
        /// ArgumentException.
        /// </summary>
        public jydalr(string message, object actualValue, string paramName)
            : base(message, paramName)
        {
        }
        public jydalr(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
