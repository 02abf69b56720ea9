/*
 * Sealed internal IOException subtype that carries only a message string.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal sealed class InputOutputException : IOException
    {
        public InputOutputException(string message) : base(message)
        {
        }
    }
}
