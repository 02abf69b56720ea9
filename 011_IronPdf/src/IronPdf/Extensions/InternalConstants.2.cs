/*
 * Holds a flat set of named integer constants for internal use, with no methods, state or behavior
 * of its own; callers read each value directly, so no call order applies.
 */
namespace IronPdf.Extensions {
    internal class InternalConstants {
        /// <summary>
        /// Several values recur under different names, for example 4 as Constant9, Constant13 and
        /// Constant17, so trace uses by name rather than by value.
        /// </summary>
        internal const int Constant1 = 7;
        internal const int Constant2 = 6;
        internal const int Constant3 = 1;
        internal const int Constant4 = 3;
        internal const int Constant5 = 8;
        internal const int Constant6 = 0;
        internal const int Constant7 = 5;
        internal const int Constant8 = 2;
        internal const int Constant9 = 4;
        /// <summary>
        /// The only negative value in the class.
        /// </summary>
        internal const int Constant10 = -1;
        internal const int Constant11 = 17;
        internal const int Constant12 = 29;
        internal const int Constant13 = 4;
        internal const int Constant14 = 1;
        internal const int Constant15 = 2;
        internal const int Constant16 = 8;
        internal const int Constant17 = 4;
        /// <summary>
        /// Constant20, Constant18 and Constant19 form the run 256, 257, 258, the only values above
        /// 55.
        /// </summary>
        internal const int Constant18 = 257;
        internal const int Constant19 = 258;
        internal const int Constant20 = 256;
        internal const int Constant21 = 20;
        internal const int Constant22 = 16;
        internal const int Constant23 = 10;
        internal const int Constant24 = 6;
        internal const int Constant25 = 7;
        internal const int Constant26 = 0;
        internal const int Constant27 = 34;
        internal const int Constant28 = 35;
        internal const int Constant29 = 36;
        internal const int Constant30 = 32;
        internal const int Constant31 = 33;
        internal const int Constant32 = 3;
        internal const int Constant33 = 14;
        internal const int Constant34 = 15;
        internal const int Constant35 = 50;
        internal const int Constant36 = 40;
        internal const int Constant37 = 12;
        internal const int Constant38 = 11;
        internal const int Constant39 = 5;
        internal const int Constant40 = 23;
        internal const int Constant41 = 30;
        internal const int Constant42 = 21;
        internal const int Constant43 = 13;
        internal const int Constant44 = 2;
        internal const int Constant45 = 22;
        internal const int Constant46 = 1;
        /// <summary>
        /// Being const, every value here is inlined into referencing code at compile time, so an
        /// edit takes effect only after those callers are rebuilt.
        /// </summary>
        internal const int Constant47 = 55;
    }
}
