/*
 * Hands out byte buffers by position: directly when no index map is set, otherwise through the map
 * after shifting the position by an offset. All three can be rebound through Assign.
 */
namespace IronPdf.Extensions
{
    internal sealed class IndexedBufferList
    {
        byte[][] buffers;

        int[] indexMap;

        int indexOffset;

        public IndexedBufferList()
        {
        }

        public IndexedBufferList(byte[][] buffers, int[] indexMap, int indexOffset)
        {
            Assign(buffers, indexMap, indexOffset);
        }

        public byte[] this[int index]
        {
            get
            {
                bool flag = indexMap == null;
                if (!flag)
                {
                    // Example: with offset 2, index 1 reads indexMap[3] and returns the buffer
                    // that entry names.
                    return buffers[indexMap[index + indexOffset]];
                }

                return buffers[index];
            }
        }

        public void Assign(byte[][] buffers, int[] indexMap, int indexOffset)
        {
            this.buffers = buffers;
            this.indexMap = indexMap;
            this.indexOffset = indexOffset;
        }
    }
}
