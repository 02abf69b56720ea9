using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Exception raised when the Extension cannot be activated
    /// </summary>
    internal sealed class ExtensionActivationException : Exception
    {
        /// <summary>
        /// Raised when an extension cannot be activated. The message and inner-exception overloads
        /// pass through to Exception unchanged.
        /// </summary>
        public ExtensionActivationException()
        {
        }
        public ExtensionActivationException(string message)
            : base(message)
        {
        }

        public ExtensionActivationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
