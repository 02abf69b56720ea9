/*
 * ArgumentException subtype for rejected values, thrown for example when
 * __ZipConstants.DefaultCodePage is given an invalid code page.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class __InvalidValueException : ArgumentException
    {
        public __InvalidValueException() { }

        public __InvalidValueException(string message)
            : base(message) { }

        public __InvalidValueException(string message, string paramName)
            : base(message, paramName) { }

        /// <summary>
        /// The object argument is accepted but not stored; only the message and parameter name
        /// reach ArgumentException.
        /// </summary>
        public __InvalidValueException(string message, object o, string paramName)
            : base(message, paramName) { }

        public __InvalidValueException(string message, Exception inner)
            : base(message, inner) { }
    }
}
