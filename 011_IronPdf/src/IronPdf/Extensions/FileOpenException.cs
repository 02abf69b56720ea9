/*
 * Exception derived from PdfException with no members of its own; its constructors only pass an
 * optional message and inner exception to the base.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class FileOpenException : PdfException
    {
        public FileOpenException()
            : base ()
        {

        }

        public FileOpenException(String message)
            :base(message)
        {

        }

        public FileOpenException(String message, Exception inner)
            :base(message, inner)
        {

        }

    }
}
