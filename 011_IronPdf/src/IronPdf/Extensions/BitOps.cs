/*
 * Static helpers for bit arithmetic on 32-bit unsigned values. CountBits works in five rounds, and
 * each round adds a masked copy of the value to a shifted and masked copy, using the maskStep
 * fields and shift amounts from ggakdd.aibjvo. LowestSetBitPosition builds on CountBits.
 */
#region usings

using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;

#endregion


namespace IronPdf.Extensions
{
    internal static class BitOps
    {
#region Fields

        private static readonly uint maskStep1;

        private static readonly uint maskStep2;

        private static readonly uint maskStep3;

        private static readonly uint maskStep4;

        private static readonly uint maskStep5;

        #endregion

#region Methods

        public static int CountBits(uint value)
        {
            // Each round works on the partial sums the previous round left in value, so the rounds
            // must run in this order.
            value = (value & maskStep1) + (value >> ggakdd.aibjvo(1)
                                      & maskStep1);

            value = (value & maskStep2) + (value >> ggakdd.aibjvo(2)
                                      & maskStep2);

            value = (value & maskStep3) + (value >> ggakdd.aibjvo(13)
                                      & maskStep3);

            value = (value & maskStep4) + (value >> ggakdd.aibjvo(4)
                                      & maskStep4);

            return (int) ((value & maskStep5) + (value >> ggakdd.aibjvo(35)));
        }

        public static bool IsPowerOfTwo(uint value)
        {
            // The nonzero check comes first, so zero is never reported as a power of two, whatever
            // the masked test would give.
            return value != 0U && ((value & (value - ggakdd.aibjvo(1))) == ggakdd.aibjvo(0));
        }

        public static int LowestSetBitPosition(uint value)
        {
            // Zero is answered with ggakdd.aibjvo(0) before the subtraction, so the XOR and
            // CountBits run only for nonzero input.
            return value == 0U
                       ? ggakdd.aibjvo(0)
                       : CountBits(value ^ (value - (uint) ggakdd.aibjvo(1)));
        }

#endregion
    }
}
