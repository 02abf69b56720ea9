/*
 * IOException subtype carrying only a message; DataFormatException derives from it.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal class CompressionException : IOException
    {
        public CompressionException(string message) : base(message)
        {
        }
    }
}
