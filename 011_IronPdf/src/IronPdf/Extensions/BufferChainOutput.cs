/*
 * Implements tommmu by handing out one tommmw as the writable Stream from ytxtrp, and passing the
 * target to its tbbbqo in ytxtrq.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class BufferChainOutput : tommmu
    {
        private readonly tommmw buffer;

        public BufferChainOutput()
        {
            buffer = new tommmw();
        }

        public Stream ytxtrp()
        {
            return buffer;
        }

        public void ytxtrq(Stream target)
        {
            buffer.tbbbqo(target);
        }
    }
}
