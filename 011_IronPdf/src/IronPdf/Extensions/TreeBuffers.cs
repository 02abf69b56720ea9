/*
 * Holds one rtlwqi reference plus three int arrays and a byte array, allocated per instance.
 */
namespace IronPdf.Extensions
{
    class TreeBuffers
    {

        public rtlwqi Tree;

        /// <summary>
        /// Each array length is whatever rtmaky.gyximn returns for its argument when the instance
        /// is constructed.
        /// </summary>
        public int[] Heap = new int[rtmaky.gyximn(73)];
        public int[] LengthCounts = new int[rtmaky.gyximn(82)];
        public int[] SecondaryLengthCounts = new int[rtmaky.gyximn(17)];
        public byte[] Lengths = new byte[rtmaky.gyximn(17)];

    }
}
