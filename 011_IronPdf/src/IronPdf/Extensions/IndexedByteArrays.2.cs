namespace IronPdf.Extensions
{
    /// <summary>
    /// Byte array list with an optional index table.
    /// </summary>
    internal sealed partial class IndexedByteArrays
    {
        /// <summary>
        /// The stored byte arrays.
        /// </summary>
        private byte[][] arrays;

        /// <summary>
        /// Optional table mapping positions to array indices.
        /// </summary>
        private int[] indices;

        /// <summary>
        /// Offset into the index table.
        /// </summary>
        private int offset;

       /// <summary>
       /// Leaves arrays and indices null and offset 0.
       /// </summary>
       public IndexedByteArrays()
       {
       }

        /// <summary>
        /// Creates the list from arrays, an index table and an offset.
        /// </summary>
        /// <param name="arrays">The byte arrays.</param>
        /// <param name="indices">The index table, or null.</param>
        /// <param name="offset">The offset into the index table.</param>
        public IndexedByteArrays(byte[][] arrays, int[] indices, int offset)
        {
            tevamb(arrays, indices, offset);
        }

        /// <summary>
        /// Gets the byte array at the given position.
        /// </summary>
        /// <param name="i">
        /// The position.</param>
        /// <returns>The byte array.</returns>
        public byte[] this[int i]
        {
            get
            {
                // Without a table, i indexes arrays directly; with one, the value at indices[i +
                // offset] picks the array, so with offset 2, i = 1 reads indices[3]. A position or
                // looked-up index out of range throws IndexOutOfRangeException.
                return indices == null ? arrays[i] : arrays[indices[i + offset]];
            }
        }
    }
}
