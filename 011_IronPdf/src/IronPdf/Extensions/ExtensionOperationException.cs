/*
 * Internal exception with the standard three constructors and no fields, so only its type tells
 * callers what went wrong.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed class ExtensionOperationException : Exception
    {
        public ExtensionOperationException()
        {
        }

        public ExtensionOperationException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Pass the original exception here so the chain isn't lost when rethrowing.
        /// </summary>
        public ExtensionOperationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
