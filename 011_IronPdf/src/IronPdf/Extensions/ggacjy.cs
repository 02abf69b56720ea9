/*
 * Looks up byte segments by position, either directly or through an index map shifted by a start
 * offset.
 */
namespace IronPdf.Extensions
{
    internal class SegmentTable
    {
        private byte[][] segments;
        private int[] indexMap;
        private int offset;
        public SegmentTable() { }
        public SegmentTable(byte[][] data, int[] map, int start)
        {
            Set(data, map, start);
        }
        [System.Runtime.CompilerServices.IndexerName("ujesuv")]
        public byte[] this[int i]
        {
            // With a map, the lookup is segments[indexMap[i + offset]]; for example, map {5,2,7}
            // with start 1 gives this[0] = segments[2].
            get { return indexMap == null ? segments[i] : segments[indexMap[i + offset]]; }
        }
        /// <summary>
        /// Stores references to the caller's arrays, so later changes to them show through the
        /// indexer.
        /// </summary>
        public void Set(byte[][] data, int[] map, int start)
        {
            segments = data;
            indexMap = map;
            offset = start;
        }
    }
}
