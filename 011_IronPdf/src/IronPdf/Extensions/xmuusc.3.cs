/*
 * Declares three delegate signatures nested in xmuusc, each taking an xmuusc instance first; two
 * pair a byte source array with an int destination array.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class xmuusc
    {
        public delegate void dufhaj(xmuusc converter, int[] destination, int destinationIndex, int destinationGap, int remaining, int reserved, int width, int height, byte[] source, int sourceIndex, int sourceGap);
        /// <summary>
        /// Differs from dufhaj only in taking four source index arguments instead of one.
        /// </summary>
        public delegate void dufhak(xmuusc converter, int[] destination, int destinationIndex, int destinationGap, int remaining, int reserved, int width, int height, byte[] source, int sourceIndex0, int sourceIndex1, int sourceIndex2, int sourceIndex3, int sourceGap);
        /// <summary>
        /// Returns a bool.
        /// </summary>
        public delegate bool dufhal(xmuusc converter, int[] destination, int start, int count, int argument);
    }
}
