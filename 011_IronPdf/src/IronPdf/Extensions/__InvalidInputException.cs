/*
 * Root of the input exception chain: __PdfException and then __IronPdfException derive from it, so
 * catching it covers both.
 */
using System;

namespace IronPdf.Extensions
{

    internal class __InvalidInputException : Exception
    {
        public __InvalidInputException() {}

        public __InvalidInputException(string message)
            : base(message)
        {}

        public __InvalidInputException(string message, Exception inner)
            : base(message, inner)
        {}
    }
}
