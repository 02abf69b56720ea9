/*
 * Pairs a kind byte and a size with a zero-filled byte buffer whose length is fixed at
 * construction, independently of size.
 */
namespace IronPdf.Extensions
{
    internal sealed class DataBlock
    {
        private byte kind;

        private int size;

        private byte[] data;

        internal DataBlock(byte kind, int size, int length)
        {
            this.kind = kind;
            this.size = size;
            data = new byte[length];
        }

        public byte Kind => kind;

        public int Size => size;

        public byte[] Data => data;
    }
}
