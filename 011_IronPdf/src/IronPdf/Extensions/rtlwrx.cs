/*
 * Returns byte chunks either by direct position or through an index table shifted by an offset.
 */
namespace IronPdf.Extensions
{
    partial class rtlwrx
    {
        private byte[][] chunks;
        private int[] indices;
        private int offset;

        public rtlwrx() { }

        public rtlwrx(byte[][] chunks, int[] indices, int offset)
        {
            gbytmo(chunks, indices, offset);
        }

        public byte[] this[int i]
        {
            get
            {
                // When indices is null, i selects the chunk directly and offset is ignored.
                if (indices == null)
                {
                    return chunks[i];
                }
                // Example: with offset 2, index 1 reads chunks[indices[3]].
                return chunks[indices[i + offset]];
            }
        }
    }
}
