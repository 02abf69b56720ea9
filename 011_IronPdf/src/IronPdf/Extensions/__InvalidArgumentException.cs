/*
 * Exception for invalid arguments; it derives from Exception rather than ArgumentException, so
 * ArgumentException handlers miss it.
 */
using System;

namespace IronPdf.Extensions
{

    internal class __InvalidArgumentException : Exception
    {
        public __InvalidArgumentException(){}

        public __InvalidArgumentException(string message)
            : base(message)
        {}

        public __InvalidArgumentException(string message, Exception inner)
            : base(message, inner)
        {}
    }
}
