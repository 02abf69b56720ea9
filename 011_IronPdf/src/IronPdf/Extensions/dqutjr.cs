/*
 * Keeps data in a BufferListOutputStream that udhuin hands out for writing, and udhuio passes
 * output to its wunovt method.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class dqutjr : dqutjn
    {
        private readonly BufferListOutputStream buffer;

        public dqutjr()
        {
            buffer = new BufferListOutputStream();
        }

        public Stream udhuin() => buffer;

        public void udhuio(Stream output)
        {
            buffer.wunovt(output);
        }
    }
}
