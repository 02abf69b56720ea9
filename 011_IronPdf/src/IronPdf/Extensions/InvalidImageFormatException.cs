namespace IronPdf.Extensions
{
    /// <summary>
    /// Thrown when an image is in the wrong format.
    /// </summary>
    sealed class InvalidImageFormatException : ImageFormatException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidImageFormatException"/> class with a specified error message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public InvalidImageFormatException(string message) : base(message)
        {
        }
    }
}
