/*
 * Exception derived from rtlzxm whose three constructors pass their arguments unchanged to the
 * base.
 */
using System;

namespace IronPdf.Extensions
{
    internal class PdfReaderException : rtlzxm
    {
        public PdfReaderException() : base() { }

        public PdfReaderException(string message) : base(message) { }

        public PdfReaderException(string message, Exception inner) : base(message, inner) { }
    }
}
