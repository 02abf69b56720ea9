/*
 * Groups integer compile-time const fields, whose values are inlined at each use site, with one
 * static readonly integer array named Values.
 */
namespace IronPdf.Extensions
{
    internal class NumericConstants
    {
        public const int OneHundredThousand = 100000;
        public const int TwoHundredFiftyEight = 258;
        public const int TwentyThree = 23;
        public const int Zero = 0;
        public const int One = 1;
        public const int Six = 6;
        public const int Fifty = 50;
        public const int Four = 4;
        public const int EighteenThousandTwo = 18002;
        public const int Twenty = 20;
        public static readonly int[] Values;
    }
}
