/*
 * Internal sealed exception with no members of its own; its constructors forward an optional
 * message and inner exception to Exception.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ExtensionException : Exception
    {
        public ExtensionException()
        {
        }

        public ExtensionException(string message)
            : base(message)
        {
        }

        public ExtensionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
