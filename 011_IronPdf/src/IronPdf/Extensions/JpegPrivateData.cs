/*
 * Immutable holder for the array and length that pnnenc captures from the reader; the array
 * reference is stored as given, so later changes to that array stay visible through Data.
 */
namespace IronPdf.Extensions
{
    internal class JpegPrivateData : ofotvo
    {
        private readonly byte[] data;
        private readonly int length;

        public JpegPrivateData(byte[] data, int length)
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
