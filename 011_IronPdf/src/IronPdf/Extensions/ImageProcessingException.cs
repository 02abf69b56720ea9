using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents an error that occurs during image processing, such as format, invalid data, or corruption.
    /// </summary>
    sealed class ImageProcessingException : System.Exception
    {
        /// <summary>
        /// Exception for image processing errors.
        /// </summary>
        public ImageProcessingException(string message) : base(message)
        {

        }
        /// <summary>
        /// Exception for image processing errors, including an inner exception.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="inner">The inner exception that describes the sucess or failure of an image processing operation.</param>
        public ImageProcessingException(string message, System.Exception inner) : base(message, inner)
        {
        }

    }
}
