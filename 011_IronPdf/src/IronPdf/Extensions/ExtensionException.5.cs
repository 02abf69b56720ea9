/*
 * Declares an internal sealed exception that is created either empty or with a message passed to
 * Exception.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ExtensionException : Exception
    {
        public ExtensionException()
        {
        }

        public ExtensionException(string message) : base(message)
        {
        }
    }
}
