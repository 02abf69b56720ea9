/*
 * Indexes an array of byte segments, either directly or through an index map.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal class SegmentTable
    {
        private byte[][] segments;
        private int[] indexMap;
        private int offset;

        public SegmentTable()
        {
        }

        public SegmentTable(byte[][] segmentData, int[] map, int start)
        {
            Set(segmentData, map, start);
        }

        /// <summary>
        /// Without a map, i is used as it is; with one, offset 2 and i 1 read
        /// segments[indexMap[3]].
        /// </summary>
        [IndexerName("Segment")]
        public byte[] this[int i] => indexMap == null
            ? segments[i]
            : segments[indexMap[i + offset]];
    }
}
