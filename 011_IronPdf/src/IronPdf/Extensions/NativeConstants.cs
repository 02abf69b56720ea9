/*
 * Holds named integer compile-time constants with no state or methods, and each value is copied
 * into the code that reads it when that code compiles.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Because these are const fields, changing a value only reaches code that is recompiled
    /// afterwards.
    /// </summary>
    internal class NativeConstants
    {
        /// <summary>
        /// Several values repeat under different names, such as 4 in Constant09, Constant13 and
        /// Constant17, so a number alone does not show which constant a caller means.
        /// </summary>
        public const int Constant01 = 7;
        public const int Constant02 = 6;
        public const int Constant03 = 1;
        public const int Constant04 = 3;
        public const int Constant05 = 8;
        public const int Constant06 = 0;
        public const int Constant07 = 5;
        public const int Constant08 = 2;
        public const int Constant09 = 4;
        /// <summary>
        /// Constant10 is the only negative value here.
        /// </summary>
        public const int Constant10 = -1;
        public const int Constant11 = 17;
        public const int Constant12 = 29;
        public const int Constant13 = 4;
        public const int Constant14 = 1;
        public const int Constant15 = 2;
        public const int Constant16 = 8;
        public const int Constant17 = 4;
        /// <summary>
        /// Constant18 through Constant20 are above 255, so they do not fit in a byte without a
        /// cast.
        /// </summary>
        public const int Constant18 = 257;
        public const int Constant19 = 258;
        public const int Constant20 = 256;
        public const int Constant21 = 20;
        public const int Constant22 = 16;
        public const int Constant23 = 10;
        public const int Constant24 = 6;
        public const int Constant25 = 7;
        public const int Constant26 = 0;
        public const int Constant27 = 34;
        public const int Constant28 = 35;
        public const int Constant29 = 36;
        public const int Constant30 = 32;
        public const int Constant31 = 33;
        public const int Constant32 = 3;
        public const int Constant33 = 14;
        public const int Constant34 = 15;
        public const int Constant35 = 50;
        public const int Constant36 = 40;
        public const int Constant37 = 12;
        public const int Constant38 = 11;
        public const int Constant39 = 5;
        public const int Constant40 = 23;
        public const int Constant41 = 30;
        public const int Constant42 = 21;
        public const int Constant43 = 13;
        public const int Constant44 = 2;
        public const int Constant45 = 22;
        public const int Constant46 = 1;
        public const int Constant47 = 55;
    }
}
