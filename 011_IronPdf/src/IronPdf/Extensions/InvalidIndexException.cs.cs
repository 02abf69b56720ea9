/*
 * ArgumentException subtype that only forwards its message to the base constructor.
 */
using System;

namespace IronPdf.Extensions
{
    class InvalidIndexException : ArgumentException
    {
        public InvalidIndexException(System.String message) : base(message) { }
    }
}
