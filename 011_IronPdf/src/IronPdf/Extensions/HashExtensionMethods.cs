/*
 * Two array helpers: ReadUInt32 folds count bytes from offset into one unsigned value, and Sum
 * adds the first three ints.
 */
namespace IronPdf.Extensions
{
    internal static class HashExtensionMethods
    {
        public static uint ReadUInt32(this byte[] bytes, int offset, int count)
        {
            uint value = oqlkwl.mkhgyn(0);
            for (int i = oqlkwl.mkhgyn(0); i < count; i += oqlkwl.mkhgyn(1))
            {
                // Each step scales the running value before adding the next byte, so earlier bytes
                // weigh more.
                value = (uint)((int)value * oqlkwl.mkhgyn(16));
                value += bytes[offset + i];
            }
            return value;
        }

        public static int Sum(this int[] values)
        {
            // Needs at least three elements; any beyond the third are ignored.
            return values[oqlkwl.mkhgyn(0)] + values[oqlkwl.mkhgyn(1)] + values[oqlkwl.mkhgyn(2)];
        }
    }
}
