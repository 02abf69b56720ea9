/*
 * Read-only pair of a byte array and a length, captured when an image is recognized. The array
 * reference is stored as given and is not copied.
 */
namespace IronPdf.Extensions
{
    internal class ubepbu : ubeoyn
    {
        private readonly byte[] data;

        private readonly int length;

        public ubepbu(byte[] data, int length)
        {
            this.data = data;
            this.length = length;
        }

        public byte[] Data
        {
            get
            {
                return data;
            }
        }

        public int Length
        {
            get
            {
                return length;
            }
        }
    }
}
