/*
 * Implements oqlfwn with a MemoryStream; finish uses MemoryStream.WriteTo, which copies the whole
 * content whatever the stream's position.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class MemoryOutputBuffer : oqlfwn
    {
        private readonly MemoryStream tmp;

        public MemoryOutputBuffer()
        {
            tmp = new MemoryStream();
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
