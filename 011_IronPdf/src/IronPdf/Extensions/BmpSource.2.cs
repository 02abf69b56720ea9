namespace IronPdf.Extensions
{
    /// <summary>
    /// Raw bytes of a bitmap file together with the layout read from its header.
    /// </summary>
    internal partial class BmpSource : ImageSource
    {
        private readonly byte[] data;
        /// <summary>
        /// The length may be less than data.Length, so reads should stop at DataLength rather than
        /// at the end of the array.
        /// </summary>
        private readonly int length;

        /// <summary>
        /// These fields are filled in from the header after construction.
        /// </summary>
        internal bool IsTopDown;
        internal int PixelDataOffset;
        internal int HeaderEnd;

        public BmpSource(byte[] data, int length)
        {
            this.data = data;
            this.length = length;
        }

        public byte[] Data
        {
            get => data;
        }

        public int DataLength
        {
            get => length;
        }
    }
}
