/*
 * ArgumentException subtype whose constructors forward message, parameter name or inner exception
 * to the base.
 */
using System;

namespace IronPdf.Extensions
{
    internal class jydals : ArgumentException
    {
        public jydals()
        {
        }
        public jydals(string message)
            : base(message)
        {
        }
        public jydals(string message, string paramName)
            : base(message, paramName)
        {
        }
        public jydals(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }
        /// <summary>
        /// Only message reaches the base. value and enumType are accepted but not stored.
        /// </summary>
        public jydals(string message, int value, System.Type enumType)
            : base(message)
        {
        }
    }
}
