using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Signals PDF data that lacks a valid start. All three constructors pass their arguments
    /// straight to tmlasx, so message and inner exception behave as the base type defines them.
    /// </summary>
    internal sealed class PdfCorruptNoStartException : tmlasx
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PdfCorruptNoStartException"/> class.
        /// </summary>
        public PdfCorruptNoStartException() : base() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="PdfCorruptNoStartException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public PdfCorruptNoStartException(string message) : base(message) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="PdfCorruptNoStartException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public PdfCorruptNoStartException(string message, Exception innerException) : base(message, innerException) { }
    }
}
