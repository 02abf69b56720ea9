/*
 * Holds pairs of lower and upper integer bounds for four levels in two sets, a byte table, and a
 * range test on an integer that uses one comparison. Nothing shown links the constants to
 * IsInRange.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class RangeTables
    {
        public const int FirstSetLevel1Upper = 3;

        public const int FirstSetLevel1Lower = 2;

        public const int FirstSetLevel2Upper = 5;

        public const int FirstSetLevel2Lower = 4;

        public const int FirstSetLevel3Upper = 10;

        public const int FirstSetLevel3Lower = 8;

        public const int FirstSetLevel4Upper = 20;

        public const int FirstSetLevel4Lower = 16;

        public const int SecondSetLevel1Upper = 3;

        public const int SecondSetLevel1Lower = 2;

        public const int SecondSetLevel2Upper = 5;

        public const int SecondSetLevel2Lower = 4;

        public const int SecondSetLevel3Upper = 10;

        public const int SecondSetLevel3Lower = 8;

        /// <summary>
        /// Level 4 is the only place the two sets differ: the upper bound is 19 here and 20 in the
        /// first set.
        /// </summary>
        public const int SecondSetLevel4Upper = 19;

        public const int SecondSetLevel4Lower = 16;

        public static readonly byte[] Table;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsInRange(int value)
        {
            // Subtracting the base and casting to uint turns values below the base into very large
            // numbers, so one unsigned comparison against the span catches both ends. The 1 or 0
            // outcome is then compared with fvedlp.igfdbs(0) to give the bool.
            return ((uint)(value - fvedlp.igfdbs(103)) > (uint)fvedlp.igfdbs(31) ? 1 : 0) == fvedlp.igfdbs(0);
        }
    }
}
