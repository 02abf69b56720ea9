/*
 * Holds an array of byte segments and returns one per index, optionally remapping the index
 * through indexMap shifted by an offset.
 */
namespace IronPdf.Extensions
{
    internal class wwbhjo
    {
        private byte[][] segments;
        private int[] indexMap;
        private int offset;
        /// <summary>
        /// Leaves segments null, so Set must be called before indexing.
        /// </summary>
        public wwbhjo()
        {
        }

        public wwbhjo(byte[][] segments, int[] indexMap, int offset)
        => Set(segments, indexMap, offset);

        [System.Runtime.CompilerServices.IndexerName("lqfylp")]
        public byte[] this[int i]
        => (indexMap == null ? 0 : 1) != 0 ? segments[indexMap[i + offset]] : segments[i];

        public void Set(byte[][] segments, int[] indexMap, int offset)
        {
            this.segments = segments;
            this.indexMap = indexMap;
            this.offset = offset;
        }
    }
}
