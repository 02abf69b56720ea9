/*
 * Folds a run of bytes into an unsigned number by multiplying by 16 and adding each byte in turn,
 * and adds the first three entries of an int array.
 */
namespace IronPdf.Extensions
{
    internal static class ByteArithmetic
    {
        public static uint Accumulate(byte[] bytes, int offset, int count)
        {
            uint value = 0;
            var index = 0;

            while (index < count)
            {
                // For bytes {1, 2} the loop gives 0*16+1 = 1, then 1*16+2 = 18.
                value = value * 16;
                value += bytes[offset + index];
                index += 1;
            }

            return value;
        }

        public static int SumFirstThree(int[] values)
        {
            return values[0] + values[1] + values[2];
        }

    }
}
