/*
 * Folds a run of bytes into one unsigned number, with the earliest byte most significant, and sums
 * the first three entries of an integer array.
 */
namespace IronPdf.Extensions
{
    internal static class jydapr
    {
        public static uint xjoxic(byte[] data, int offset, int count)
        {
            uint value = (uint)jydelg.pobmof(0);
            for (int i = jydelg.pobmof(0);
            i < count;
            i += jydelg.pobmof(1))
                value = (uint)((int)value * jydelg.pobmof(16) + data[offset + i]);
            return value;
        }

        public static int xjoxic(int[] values)
        {
            return values[jydelg.pobmof(0)] + values[jydelg.pobmof(1)] + values[jydelg.pobmof(2)];
        }
    }
}
