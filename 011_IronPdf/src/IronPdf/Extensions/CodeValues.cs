/*
 * Holds named integer constants from -1 to 15, declared out of numeric order; because they are
 * const, each value is copied into calling code at compile time, so changing one requires
 * rebuilding its users.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed partial class CodeValues
    {
        public const int CodeEight = 8;

        public const int CodeSeven = 7;

        public const int CodeFour = 4;

        public const int CodeNine = 9;

        public const int CodeSix = 6;

        public const int CodeFive = 5;

        public const int CodeTwelve = 12;

        public const int CodeFourteen = 14;

        public const int CodeEleven = 11;

        public const int CodeTen = 10;

        public const int CodeZero = 0;

        public const int CodeOne = 1;

        public const int CodeTwo = 2;

        public const int CodeThree = 3;

        public const int CodeFifteen = 15;

        public const int CodeThirteen = 13;

        /// <summary>
        /// Has the same value as CodeFifteen, so the two compare equal wherever either is used.
        /// </summary>
        public const int CodeFifteenAlternate = 15;

        /// <summary>
        /// The only negative value here, outside the 0 to 15 run of the other codes.
        /// </summary>
        public const int CodeNone = -1;
    }
}
