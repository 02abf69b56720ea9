/*
 * Holds one BlockStream made at construction. yntquy hands it out for writing, and yntquz writes
 * everything collected to a target through BlockStream.WriteTo.
 */
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>An IStreamCopier which uses a BlockStream.</summary>
    internal class BlockStreamCopier : lvmtbj
    {
        readonly BlockStream stream;

        public BlockStreamCopier()
        {
            stream = new BlockStream();
        }

        public virtual Stream yntquy()
        {
            return stream;
        }

        public virtual void yntquz(Stream target)
        {
            stream.WriteTo(target);
        }
    }
}
