/*
 * Collects written bytes in a MemoryMultiStream returned by xjfsyz. xjfsza copies its stored
 * buffers, then its partly filled current block, to output.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class StreamWritableWrapper : ggafdc
    {
        private readonly MemoryMultiStream stream;

        public StreamWritableWrapper() => this.stream = new MemoryMultiStream();

        public virtual Stream xjfsyz() => this.stream;

        public virtual void xjfsza(Stream output) => this.stream.WriteTo(output);
    }
}
