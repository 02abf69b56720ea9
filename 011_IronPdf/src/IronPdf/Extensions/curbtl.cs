/*
 * Holds a byte array and a count that curbtk copies from its source. Both setters are internal.
 */
namespace IronPdf.Extensions
{
    sealed class curbtl : curbqg
    {
        private byte[] data;
        public byte[] cuprao {
            get { return data; }
            internal set { data = value; }
        }
        private int length;
        public int cuprap {
            get { return length; }
            internal set { length = value; }
        }
    }
}
