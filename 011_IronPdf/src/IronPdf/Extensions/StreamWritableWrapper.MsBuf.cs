/*
 * Collects written bytes in a MemoryStream returned by xjfsyz. xjfsza copies the stream's whole
 * contents to output, whatever its current position.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class MemoryStreamWritableWrapper : ggafdc
    {
        private readonly MemoryStream memoryStream;

        public MemoryStreamWritableWrapper() => this.memoryStream = new MemoryStream();

        public Stream xjfsyz() => this.memoryStream;

        public void xjfsza(Stream output) => this.memoryStream.WriteTo(output);
    }
}
