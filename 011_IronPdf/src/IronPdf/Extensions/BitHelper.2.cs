/*
 * Two bit tests on unsigned words. IsPowerOfTwo masks a value against itself minus
 * dquyjj.rdaihh(1), and LowestSetBit passes value XOR that difference to xykgsd.
 */
namespace IronPdf.Extensions
{
    internal static partial class BitHelper
    {
        private static readonly uint Constant1;

        private static readonly uint Constant2;

        private static readonly uint Constant3;

        private static readonly uint Constant4;

        private static readonly uint Constant5;

        public static bool IsPowerOfTwo(uint value)
        {
            // A zero value skips the mask test and returns the outcome of comparing
            // dquyjj.rdaihh(0) with zero.
            if (value != 0u)
            {
                return ((int)value & (int)value - dquyjj.rdaihh(1)) == dquyjj.rdaihh(0);
            }
            return dquyjj.rdaihh(0) != 0;
        }

        public static int LowestSetBit(uint value)
        {
            if (value == 0u)
            {
                return dquyjj.rdaihh(0);
            }
            return xykgsd(value ^ value - (uint)dquyjj.rdaihh(1));
        }
    }
}
