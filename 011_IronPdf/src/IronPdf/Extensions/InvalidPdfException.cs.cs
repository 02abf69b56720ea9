/*
 * IOException subtype that only forwards its message; UnexpectedEofException derives from it.
 */
using System.IO;

namespace IronPdf.Extensions
{
    class InvalidPdfException : IOException
    {
        public InvalidPdfException(string message) : base(message) { }
    }
}
