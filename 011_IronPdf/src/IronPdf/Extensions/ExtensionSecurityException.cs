using System;
using System.Security;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Exception raised when there is a security issue while loading or activating the plugin / extension
    /// E.g. 
    /// Not digitally signed
    /// File has been changed and no longer matches the signed size and hash
    /// </summary>
    internal sealed class ExtensionSecurityException : Exception
    {
        /// <summary>
        /// Raised for security failures while loading or activating an extension, such as a missing
        /// signature or a changed file.
        /// </summary>
        public ExtensionSecurityException()
        {
        }
        public ExtensionSecurityException(string message)
            : base(message)
        {
        }

        public ExtensionSecurityException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
