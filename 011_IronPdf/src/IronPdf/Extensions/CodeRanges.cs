/*
 * Holds paired integer length constants, each with a smaller floor value, and an inlined test for
 * integers from 101 to 130 inclusive.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class CodeRanges
    {
        public const int LengthA = 3;
        public const int LengthAFloor = 2;
        public const int LengthB = 5;
        public const int LengthBFloor = 4;
        public const int LengthC = 10;
        public const int LengthCFloor = 8;
        public const int LengthD = 20;
        public const int LengthDFloor = 16;

        public const int AltLengthA = 3;
        public const int AltLengthAFloor = 2;
        public const int AltLengthB = 5;
        public const int AltLengthBFloor = 4;
        public const int AltLengthC = 10;
        public const int AltLengthCFloor = 8;
        /// <summary>
        /// The alternate set matches the primary one except here, where 19 replaces 20.
        /// </summary>
        public const int AltLengthD = 19;
        public const int AltLengthDFloor = 16;
        public static readonly byte[] Mask;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsInRange(int value)
        {
            // Subtracting 101 then casting to uint checks both bounds at once: 130 gives 29 and
            // passes, while 100 gives -1, which wraps to uint.MaxValue and fails.
            return (uint)(value - 101) <= 29u;
        }
    }
}
