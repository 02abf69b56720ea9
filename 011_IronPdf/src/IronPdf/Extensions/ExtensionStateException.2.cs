/*
 * Internal sealed exception that only forwards an optional message and inner exception to
 * Exception, so callers can catch it by type.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ExtensionStateException : Exception
    {
        public ExtensionStateException()
        {
        }

        public ExtensionStateException(string message)
            : base(message)
        {
        }

        public ExtensionStateException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
