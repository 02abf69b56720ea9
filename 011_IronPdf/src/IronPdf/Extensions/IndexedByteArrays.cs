namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides byte arrays by index, optionally mapped through an array of indices starting at an offset.
    /// </summary>
    internal sealed class IndexedByteArrays
    {
        private byte[][] Arrays;
        private int[] Indices;
        private int Offset;

        public void Initialize(byte[][] arrays, int[] indices = null, int offset = 0)
        {
            Arrays = arrays;
            Indices = indices;
            Offset = offset;
        }
        /// <summary>
        /// Without indices, i selects the array directly. Otherwise Indices[i + Offset] does, so
        /// offset 2 and i 1 read Indices[3].
        /// </summary>
        public byte[] this[int i] => Arrays[Indices == null ? i : Indices[i + Offset]];
    }
}
