/*
 * Holds two groups of eight integer constants, a byte table and an inlined integer range test.
 */
namespace IronPdf.Extensions {
    using System.Runtime.CompilerServices;
    internal static class InternalConstants {
        /// <summary>
        /// The Primary and Secondary groups differ only at index 6, with 20 here against 19.
        /// </summary>
        public const int PrimaryParameter0 = 3;
        public const int PrimaryParameter1 = 2;
        public const int PrimaryParameter2 = 5;
        public const int PrimaryParameter3 = 4;
        public const int PrimaryParameter4 = 10;
        public const int PrimaryParameter5 = 8;
        public const int PrimaryParameter6 = 20;
        public const int PrimaryParameter7 = 16;
        public const int SecondaryParameter0 = 3;
        public const int SecondaryParameter1 = 2;
        public const int SecondaryParameter2 = 5;
        public const int SecondaryParameter3 = 4;
        public const int SecondaryParameter4 = 10;
        public const int SecondaryParameter5 = 8;
        public const int SecondaryParameter6 = 19;
        public const int SecondaryParameter7 = 16;
        public static readonly byte[] Table;
        [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
        public static bool MatchesRange(int value) {
            // Subtracting the lower bound and casting to uint turns values below it into large
            // numbers, so one unsigned comparison catches both ends; the resulting 1 or 0 is
            // compared with vnctql(0).
            return ((uint)(value - esyylg.vnctql(98)) > (uint)esyylg.vnctql(32) ? 1 : 0) == esyylg.vnctql(0);
        }
    }
}
