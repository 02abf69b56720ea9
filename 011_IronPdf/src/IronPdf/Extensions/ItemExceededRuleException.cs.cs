/*
 * IOException subtype that only forwards its message to the base constructor.
 */
using System.IO;

namespace IronPdf.Extensions
{
    class DisallowedOperationForProtectedPdfException : IOException
    {
        public DisallowedOperationForProtectedPdfException(string message) : base(message) { }
    }
}
