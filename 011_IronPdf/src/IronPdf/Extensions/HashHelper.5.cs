/*
 * Computes 32-bit hashes: one folds `count` bytes starting at `offset` by multiplying the running
 * value and adding each byte, the other adds three fixed entries of an integer array.
 */
namespace IronPdf.Extensions
{
    internal static class HashHelper
    {
        public static uint Hash(byte[] data, int offset, int count)
        {
            unchecked
            {
                uint h = (uint)ConstantTable.Value(0);
                for (int k = ConstantTable.Value(0); k < count; k += ConstantTable.Value(1))
                    h = (uint)((int)h * ConstantTable.Value(18)) + data[offset + k];
                return h;
            }
        }

        public static int Hash(int[] values)
        {
            return values[ConstantTable.Value(0)] + values[ConstantTable.Value(1)] + values[ConstantTable.Value(5)];
        }
    }
}
