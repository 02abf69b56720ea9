/*
 * Internal sealed exception that adds nothing to Exception; each constructor passes its optional
 * message and inner exception straight to the base class.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ExtensionArgumentException : Exception
    {
        public ExtensionArgumentException()
        {
        }

        public ExtensionArgumentException(string message)
            : base(message)
        {
        }

        public ExtensionArgumentException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
