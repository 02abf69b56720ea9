/*
 * Holds one MemoryStream made at construction. yntquy hands it out for writing, and yntquz copies
 * its whole contents to a target, whatever its position.
 */
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>An IStreamCopier which uses an internal MemoryStream.</summary>
    internal class MemoryStreamCopier : lvmtbj
    {
        readonly MemoryStream stream;

        public MemoryStreamCopier()
        {
            stream = new MemoryStream();
        }

        public Stream yntquy()
        {
            return stream;
        }

        public void yntquz(Stream target)
        {
            stream.WriteTo(target);
        }
    }
}
