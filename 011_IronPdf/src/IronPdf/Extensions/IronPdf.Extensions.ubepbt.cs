/*
 * Holder for a byte array and a length, returned by ubepbs.sqnxyx. Its setters are internal, and
 * Data keeps the same array reference as the source rather than a copy.
 */
namespace IronPdf.Extensions
{
    internal class ubepbt : ubeoyo
    {
        private byte[] data;

        private int length;

        public byte[] Data
        {
            get
            {
                return this.data;
            }
            internal set
            {
                this.data = value;
            }
        }

        public int Length
        {
            get
            {
                return this.length;
            }
            internal set
            {
                this.length = value;
            }
        }
    }
}
