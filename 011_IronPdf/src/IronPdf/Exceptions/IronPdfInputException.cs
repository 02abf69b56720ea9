namespace IronPdf.Exceptions
{
    /// <summary>
    /// Exception raised for invalid input
    /// </summary>
    public class IronPdfInputException : System.Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IronPdfInputException" /> class.
        /// </summary>
        public IronPdfInputException()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="IronPdfInputException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public IronPdfInputException(string message) : base(message)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="IronPdfInputException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public IronPdfInputException(string message, System.Exception innerException) : base(message, innerException)
        { }
    }
}
