/*
 * Most derived exception in the chain __InvalidInputException, __PdfException, __IronPdfException,
 * so handlers for either base also catch it.
 */
using System;

namespace IronPdf.Extensions
{
    internal class __IronPdfException : __PdfException
    {
        public __IronPdfException()
        {
        }

        public __IronPdfException(string message)
            : base(message)
        {
        }

        public __IronPdfException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
