/*
 * Hashes a slice of a byte array by repeatedly multiplying the running value and adding the next
 * sampled byte, and sums three selected entries of an int array.
 */
namespace IronPdf.Extensions
{
    internal static class HashHelper
    {
        public static uint ComputeHash(byte[] data, int offset, int length)
        {
            uint hash = (uint)rtmaky.gyximn(0);
            for (int index = rtmaky.gyximn(0); index < length; index += rtmaky.gyximn(2))
            {
                hash = (uint)((int)hash * rtmaky.gyximn(17));
                // Reads data[offset + index], so the slice must lie inside the array or this
                // throws.
                hash += data[offset + index];
            }
            return hash;
        }
        public static int Combine(int[] values)
        {
            return values[rtmaky.gyximn(0)] + values[rtmaky.gyximn(2)] + values[rtmaky.gyximn(5)];
        }
    }
}
