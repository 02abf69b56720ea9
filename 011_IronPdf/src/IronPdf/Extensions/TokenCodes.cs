/*
 * Declares integer constants zero through fifteen under Value names, plus Max at fifteen and None
 * at minus one. The class holds no state, and its one constructor does nothing.
 */
namespace IronPdf.Extensions
{
    internal sealed class TokenCodes
    {
        public const int Value8 = 8;
        public const int Value7 = 7;
        public const int Value4 = 4;
        public const int Value9 = 9;
        public const int Value6 = 6;
        public const int Value5 = 5;
        public const int Value12 = 12;
        public const int Value14 = 14;
        public const int Value11 = 11;
        public const int Value10 = 10;
        public const int Value0 = 0;
        public const int Value1 = 1;
        public const int Value2 = 2;
        public const int Value3 = 3;
        public const int Value15 = 15;
        public const int Value13 = 13;
        /// <summary>
        /// Max has the same value as Value15, the largest of the ValueN constants. None lies below
        /// zero, so it cannot be confused with any of them.
        /// </summary>
        public const int Max = 15;
        public const int None = -1;

        public TokenCodes()
        {
        }
    }
}
