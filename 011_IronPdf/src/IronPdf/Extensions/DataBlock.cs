/*
 * Pairs a byte tag and an integer value with a zero-filled byte buffer of the given size, all
 * fixed at construction.
 */
namespace IronPdf.Extensions
{
    internal sealed class DataBlock
    {
        private byte tag;
        private int value;
        private byte[] data;
        /// <summary>
        /// A negative size makes the array allocation throw.
        /// </summary>
        internal DataBlock(byte tag, int value, int size)
        {
            this.tag = tag;
            this.value = value;
            data = new byte[size];
        }

        public byte Tag
        {
            get { return tag; }
        }

        public int Value
        {
            get { return value; }
        }

        /// <summary>
        /// Returns the stored array itself, so callers can fill it.
        /// </summary>
        public byte[] Data
        {
            get { return data; }
        }
    }
}
