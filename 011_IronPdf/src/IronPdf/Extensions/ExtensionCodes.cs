/*
 * Declares integer constants naming each value from 0 to 15 once, except 15, which has two names,
 * plus -1 as None.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class ExtensionCodes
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
        /// Equal to Value15, so comparisons cannot tell them apart and one switch cannot use both
        /// as case labels.
        /// </summary>
        public const int Value15Alternate = 15;
        /// <summary>
        /// Lies outside 0 to 15, so it matches no other constant here.
        /// </summary>
        public const int None = -1;
    }
}
