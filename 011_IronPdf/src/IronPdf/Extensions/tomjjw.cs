namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a sane work buffer.
    /// </summary>
    internal sealed class tomjjw
    {
        /// <summary>
        /// The actual storage of sane bytes.
        /// </summary>
        private byte[][] buffers;

        /// <summary>
        /// Indicies of the arrays.
        /// </summary>
        private int[] indices;

        /// <summary>
        /// An index of predefined array set.
        /// </summary>
        private int shift;

        /// <summary>
        /// Initializes a new instance of the <see cref="tomjjw" /> class.
        /// </summary>
        public tomjjw()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="tomjjw" /> class.
        /// </summary>
        /// <param name="buffer">
        /// An array of sane buffer.
        /// </param>
        /// <param name="indices">
        /// An array of indices.
        /// </param>
        /// <param name="shift">
        /// The offset added to the index.
        /// </param>
        public tomjjw(byte[][] buffer, int[] indices, int shift)
        {
            // Created with the parameterless constructor, buffers stay null until Set is
            // called.
            Set(buffer, indices, shift);
        }

        /// <summary>
        /// Gets the buffer with the given <paramref name="i"/> from stored buffers.
        /// </summary>
        /// <param name="i">
        /// The index of the buffer. If indices are set, they used for search.
        /// </param>
        /// <returns>
        /// The requested buffer from stored ones.
        /// </returns>
        public byte[] this[int i] {
            get {
                if (indices == null) {
                    // With no index table, i indexes the buffers directly and the shift is
                    // ignored.
                    return buffers[i];
                }
                // The shift is added before the index table is read, so i=2 with shift 5 returns
                // buffers[indices[7]].
                return buffers[indices[i + shift]];
            }
        }

        /// <summary>
        /// Resets internal state of the object and sets a new state.
        /// </summary>
        /// <param name="buffer">
        /// A new array of sane buffer to handle.
        /// </param>
        /// <param name="indices">
        /// An array of indices. If existing, the object will get buffers from the <paramref name="buffer" /> through them.
        /// </param>
        /// <param name="shift">
        /// The offset added to the index before looking up the indices.
        /// </param>
        public void Set(byte[][] buffer, int[] indices, int shift)
        {
            // The arrays are kept by reference, so later edits to them by the caller change what
            // the indexer returns.
            buffers = buffer;
            this.indices = indices;
            this.shift = shift;
        }
    }
}
