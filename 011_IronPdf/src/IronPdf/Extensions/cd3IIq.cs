/*
 * Defines a stream holder with a flush flag, an indexed view over byte blocks, and a type that
 * makes one writer call when built.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class xmuupw : xmuupj
    {
        private const int ChunkSize = 4096;
        private xmuuok target;
        private Stream stream;
        private byte[] buffer;
        private bool flushRequested;
        public xmuupw(xmuuok target)
        {
            this.target = target;
            buffer = new byte[277];
        }
        public void wufjwt(Stream input)
        {
            stream = input;
            knboql(null, 0);
            // Rewinds after the knboql call, leaving the stream at its beginning.
            stream.Seek(0L, SeekOrigin.Begin);
        }
        public override void wufjwu()
        {
            flushRequested = true;
        }
    }
    internal sealed class xmuupy
    {
        private byte[][] blocks;
        private int[] indices;
        private int offset;
        /// <summary>
        /// Without indices, i picks a block directly; otherwise i is shifted by offset and
        /// remapped, e.g. offset 2, i 1 gives blocks[indices[3]].
        /// </summary>
        public byte[] this[int i] => indices == null ? blocks[i] : blocks[indices[i + offset]];
    }
    internal sealed class xmuupz : xmuupr
    {
        public xmuupz(xmuuok writer)
        {
            writer.jcctwm(xmuuom.iccqew);
        }
    }
}
