/*
 * Wraps a ChunkedOutputStream as an esytlk: qsvqie hands out that stream for writing, and qsvqif
 * copies everything written so far into a target stream.
 */
using System.IO;


namespace IronPdf.Extensions
{
    internal sealed class ChunkedBuffer
        : esytlk
    {
        public ChunkedBuffer()
        {
            output = new ChunkedOutputStream();
        }

        private readonly ChunkedOutputStream output;

        public Stream qsvqie()
        {
            return output;
        }

        public void qsvqif(Stream target)
        {
            output.WriteTo(target);
        }
    }
}
