/*
 * Holds a kind byte, a length and a zero-filled byte array, all fixed at construction and exposed
 * read-only.
 */
namespace IronPdf.Extensions
{
    internal class OutputBuffer
    {
        private byte kind;

        private int length;

        private byte[] data;

        internal OutputBuffer(byte kind, int length, int size)
        {
            this.kind = kind;
            this.length = length;
            // The array size is independent of length; a negative size throws OverflowException.
            data = new byte[size];
        }

        public byte Kind => kind;

        public int Length => length;

        public byte[] Data => data;
    }
}
