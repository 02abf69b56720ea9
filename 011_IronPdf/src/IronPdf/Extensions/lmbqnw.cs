/*
 * Looks up byte arrays directly or through an offset index map, and provides a stream whose
 * constructor hands its source a converted value.
 */
namespace IronPdf.Extensions
{
    class ByteBlockTable
    {
        public ByteBlockTable() { }
        public ByteBlockTable(byte[][] blocks, int[] a, int b)
        {
            Initialize(blocks, a, b);
        }
        [System.Runtime.CompilerServices.IndexerName("ppsyao")]
        public byte[] this[int i]
        {
            // With a map, i is shifted first: map {2,0,1}, offset 1, i=0 reads map[1]=0 and
            // returns blocks[0].
            get { return indexMap == null ? blocks[i] : blocks[indexMap[(int)((i) + (indexOffset))]]; }
        }
        byte[][] blocks;
        int[] indexMap;
        int indexOffset;
        /// <summary>
        /// The arrays are stored by reference, so later changes to them show through the indexer.
        /// </summary>
        public void Initialize(byte[][] source, int[] a, int b)
        {
            blocks = source;
            indexOffset = b;
            indexMap = a;
        }
    }
    class KindRegisteringStream : lmbqnp
    {
        public KindRegisteringStream(lmbqmi source)
        {
            source.yxumdr((lmbqmk)lmbyhb.ykscjw(98));
        }
    }
}
