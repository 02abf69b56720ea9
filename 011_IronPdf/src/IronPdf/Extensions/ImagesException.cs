using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Images Exception.
    /// </summary>
    internal sealed class ImagesException : ctcrdc
    {
        public ImagesException()
        {
        }

        /// <param name="message">The message.</param>
        public ImagesException(string message)
            : base(message)
        {
        }

        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public ImagesException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
