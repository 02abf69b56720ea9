/*
 * Internal exception that carries only a message and an optional inner exception, adding no data
 * of its own.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed class ExtensionFailureException : Exception
    {
        public ExtensionFailureException()
        {
        }

        public ExtensionFailureException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Keeps the causing exception as InnerException, so its stack trace survives the wrapping.
        /// </summary>
        public ExtensionFailureException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
