/*
 * Read-only pair of a byte array and a count. curbtj fills it from the reader and curbtk reads it
 * back.
 */
namespace IronPdf.Extensions
{
    sealed class curbtm : curbqf
    {
        public curbtm(byte[] bytes, int count)
        {
            data = bytes;
            length = count;
        }

        private readonly byte[] data;
        public byte[] pbfcrb { get { return data; }}
        private readonly int length;
        public int pbfcrc { get { return length; }}
    }
}
