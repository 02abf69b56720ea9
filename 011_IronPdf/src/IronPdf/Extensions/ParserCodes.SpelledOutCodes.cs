/*
 * Declares integer constants for the values zero through fifteen, listed out of numeric order,
 * along with a second name for fifteen and a minus-one value.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class ParserCodes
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
        /// This shares the value 15 with CodeFifteen, so a single switch cannot use both as
        /// separate case labels.
        /// </summary>
        public const int CodeFifteenAlternate = 15;
        /// <summary>
        /// Minus one lies outside the 0 to 15 range of the other constants, so it cannot collide
        /// with any of them.
        /// </summary>
        public const int CodeNone = -1;
    }
}
