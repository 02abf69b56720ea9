/*
 * Internal sealed exception whose three constructors forward nothing, a message, or a message plus
 * cause to the base Exception.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// General exception raised by Extensions
    /// </summary>
    internal sealed class ExtensionException : Exception
    {
        public ExtensionException()
        {
        }
        public ExtensionException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// The cause becomes InnerException, keeping the underlying failure for callers.
        /// </summary>
        public ExtensionException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
