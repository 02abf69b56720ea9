/*
 * Implements oqlfwn by gathering writes in a ChunkedOutputStream handed out by asStream; finish
 * then copies all gathered bytes, in order, to the target stream.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class ChunkedOutputBuffer : oqlfwn
    {
        private readonly ChunkedOutputStream tmp;

        public ChunkedOutputBuffer()
        {
            tmp = new ChunkedOutputStream();
        }

        public Stream asStream()
        {
            return tmp;
        }

        public void finish(Stream str)
        {
            tmp.WriteTo(str);
        }
    }
}
