/*
 * Holds one color as four bytes, each in the range 0–255.
 */
namespace IronPdf.Extensions
{
    internal struct RgbaBytes
    {
        public byte Red;

        public byte Green;

        public byte Blue;

        public byte Alpha;
    }
}
