namespace IronPdf.Extensions
{
    /// <summary>
    /// Contains data needed to compress and decompress images.
    /// </summary>
    internal sealed class CompressionData
    {
        private byte bitsPerPixel;
        private int position;
        private byte[] data;

        /// <summary>
        /// The buffer is allocated once here with the given length and is never replaced, so every
        /// caller sees the same array; its size is fixed at construction.
        /// </summary>
        internal CompressionData(byte bitsPerPixel, int position, int length)
        {
            this.bitsPerPixel = bitsPerPixel;
            this.position = position;

            // A negative length throws when the array is created, and a length of zero gives an
            // empty buffer.
            data = new byte[length];
        }

        /// <summary>
        /// Gets the number of bits per pixel.
        /// </summary>
        public byte BitsPerPixel
        {
            get
            {
                return bitsPerPixel;
            }
        }

        /// <summary>
        /// Gets the position where the data should be written to when compressing and where to read from when decompressing.
        /// </summary>
        public int Position
        {
            get
            {
                return position;
            }
        }

        /// <summary>
        /// Gets the data used for compression and decompression.
        /// </summary>
        public byte[] Data
        {
            get
            {
                return data;
            }
        }
    }
}
