/*
 * Internal exception that distinguishes state problems from other failures by its type alone,
 * since it holds no extra data.
 */
using System;
using System.Runtime.CompilerServices;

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

        /// <summary>
        /// Wraps an underlying exception while keeping it reachable through InnerException.
        /// </summary>
        public ExtensionStateException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
