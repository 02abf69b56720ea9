/*
 * Middle of the exception chain, deriving from __InvalidInputException and serving as the base of
 * __IronPdfException.
 */
using System;

namespace IronPdf.Extensions
{

    internal class __PdfException : __InvalidInputException
    {
        public __PdfException(){}

        public __PdfException(string message)
            : base(message)
        {}

        public __PdfException(string message, Exception inner)
            : base(message, inner)
        {}
    }
}
