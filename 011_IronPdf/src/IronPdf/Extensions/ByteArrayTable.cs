/*
 * Returns byte arrays by position, either directly or through an index table shifted by an offset;
 * Initialize sets all three together.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class ByteArrayTable
    {
        private byte[][] arrays;
        private int[] indices;
        private int offset;
        #region Constructors
        public ByteArrayTable()
        { }

        public ByteArrayTable(byte[][] a, int[] b, int c)
        {
            Initialize(a, b, c);
        }
        #endregion

        #region Public Indexer Properties
        /// <summary>
        /// With indices {5, 2, 7} and offset 1, this[1] reads indices[2] and so returns arrays[7].
        /// </summary>
        public byte[] this[int i] => indices == null ?
            arrays[i] :
            arrays[indices[i + offset]];
        #endregion

        #region Public Methods
        public void Initialize(byte[][] d, int[] e, int f)
        {
            arrays = d;
            indices = e;
            offset = f;
        }
        #endregion
    }
}
