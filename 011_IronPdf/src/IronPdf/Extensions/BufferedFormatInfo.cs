/*
 * Holds a byte array and a count, both set once by the constructor and only readable afterwards.
 * BufferedFormatReader copies them into a BufferedFormatState.
 */
namespace IronPdf.Extensions
{
    class BufferedFormatInfo : dttmif
    {
        private readonly byte[] data;
        private readonly int count;

        public BufferedFormatInfo(byte[] data, int count)
        {
            this.data = data;
            this.count = count;
        }

        public byte[] Data
        {
            get => data;
        }

        public int Count
        {
            get => count;
        }
    }
}
