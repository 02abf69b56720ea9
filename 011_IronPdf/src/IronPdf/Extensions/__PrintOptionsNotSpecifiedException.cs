/*
 * ArgumentException subtype signalling that required print options were not given, with the usual
 * constructors plus one overload.
 */
using System;

namespace IronPdf.Extensions
{

    internal sealed class __PrintOptionsNotSpecifiedException : ArgumentException
    {
        public __PrintOptionsNotSpecifiedException(){}

        public __PrintOptionsNotSpecifiedException(string message)
            : base(message)
        {}

        public __PrintOptionsNotSpecifiedException(string message, string paramName)
            : base(message, paramName)
        {}

        public __PrintOptionsNotSpecifiedException(string message, Exception inner)
            : base(message, inner)
        {}

        /// <summary>
        /// The value and type arguments are accepted but not stored; only the message reaches
        /// ArgumentException.
        /// </summary>
        public __PrintOptionsNotSpecifiedException(string message, int value, Type type)
            : base(message)
        {}
    }
}
