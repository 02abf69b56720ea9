/*
 * Hands out byte-array chunks by position, optionally redirecting each position through an offset
 * index table.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class ByteChunkList
    {
        private byte[][] chunks;

        private int[] indexMap;

        private int indexOffset;

        public ByteChunkList()
        {
        }

        public ByteChunkList(byte[][] chunks, int[] indexMap, int indexOffset)
        {
            xlenrm(chunks, indexMap, indexOffset);
        }

        /// <summary>
        /// With indexOffset 2 and i 0, the chunk returned is chunks[indexMap[2]].
        /// </summary>
        public byte[] this[int i] => indexMap == null ? chunks[i] : chunks[indexMap[i + indexOffset]];
    }
}
