using System.IO;

namespace IronPdf.Extensions
{
    // All contents of the original stream will be kept in memory. No temporary file is needed.
    // This should be faster in simple cases, but will run out of memory for large data sets
    internal sealed class MemoryOutput : tommmu
    {
        private readonly MemoryStream memoryStream;

        public MemoryOutput()
        {
            memoryStream = new MemoryStream();
        }

        public Stream ytxtrp()
        {
            return memoryStream;
        }

        public void ytxtrq(Stream target)
        {
            memoryStream.WriteTo(target);
        }
    }
}
