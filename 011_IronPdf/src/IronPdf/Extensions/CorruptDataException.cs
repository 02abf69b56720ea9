/*
 * Sealed IOException that carries only a message, with no inner exception.
 */
using System.IO;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal sealed class CorruptDataException : IOException
    {
        public CorruptDataException(string message) : base(message)
        {
        }
    }
}
