/*
 * Declares three delegate types nested in oqldfo; each takes the owning instance and an int pixel
 * array.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class oqldfo
    {
        /// <summary>
        /// Reads from a byte array at one index and stride.
        /// </summary>
        public delegate void lakbtt(oqldfo owner, int[] pixels, int pixelIndex, int pixelStride, int count, int reserved, int width, int height, byte[] source, int sourceIndex, int sourceStride);

        /// <summary>
        /// Like lakbtt, but with four source indices.
        /// </summary>
        public delegate void lakbtu(oqldfo owner, int[] pixels, int pixelIndex, int pixelStride, int count, int reserved, int width, int height, byte[] source, int firstIndex, int secondIndex, int thirdIndex, int fourthIndex, int sourceStride);

        /// <summary>
        /// Returns a bool from the pixels and four ints.
        /// </summary>
        public delegate bool lakbtv(oqldfo owner, int[] pixels, int first, int second, int third, int fourth);
    }
}
