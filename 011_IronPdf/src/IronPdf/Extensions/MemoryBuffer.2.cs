/*
 * An esytlk backed by a MemoryStream: qsvqie returns the stream for writing, and qsvqif copies its
 * whole contents to the target.
 */
using System.IO;


namespace IronPdf.Extensions
{
    internal sealed class MemoryBuffer
        : esytlk
    {
        public MemoryBuffer()
        {
            memory = new MemoryStream();
        }

        private readonly MemoryStream memory;

        public Stream qsvqie()
        {
            return memory;
        }

        public void qsvqif(Stream target)
        {
            memory.WriteTo(target);
        }
    }
}
