/*
 * Exception subtype whose three constructors pass an optional message and inner exception straight
 * to System.Exception.
 */
using System;

namespace IronPdf.Extensions
{
    internal class jydall : Exception
    {
        public jydall()
        {
        }
        public jydall(string message)
            : base(message)
        {
        }
        public jydall(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
