/*
 * Small integer helpers: a multiplicative hash over a slice of a byte array, and a sum of three
 * fixed array elements.
 */
namespace IronPdf.Extensions
{
    internal static class HashUtility
    {
        public static uint ComputeHash(byte[] dataBytes, int offset, int count)
        {
            uint currentHash = (uint)lmbyhb.ykscjw(0);
            for (int i = lmbyhb.ykscjw(0); i < count; i += lmbyhb.ykscjw(1))
            {
                // uint arithmetic wraps on overflow in the default unchecked context, and a count
                // of zero returns the starting value unchanged.
                currentHash = currentHash * (uint)lmbyhb.ykscjw(15) + dataBytes[offset + i];
            }
            return currentHash;
        }

        public static int SumSelected(int[] values)
        {
            return values[lmbyhb.ykscjw(0)] + values[lmbyhb.ykscjw(1)] + values[lmbyhb.ykscjw(7)];
        }
    }
}
