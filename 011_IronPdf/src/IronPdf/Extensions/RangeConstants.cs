/*
 * Holds two matching sets of integer constants, a static byte table and one inlined range test
 * whose bounds come from calls to oqlkwl.mkhgyn.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class RangeConstants
    {
        public const int PrimaryValue1 = 0x3;
        public const int PrimaryValue2 = 0x2;
        public const int PrimaryValue3 = 0x5;
        public const int PrimaryValue4 = 0x4;
        public const int PrimaryValue5 = 0xA;
        public const int PrimaryValue6 = 0x8;
        /// <summary>
        /// The seventh value is the only place where the primary set differs from the secondary
        /// set, 0x14 against 0x13.
        /// </summary>
        public const int PrimaryValue7 = 0X14;
        public const int PrimaryValue8 = 0x10;
        public const int SecondaryValue1 = 0x3;
        public const int SecondaryValue2 = 0x2;
        public const int SecondaryValue3 = 0x5;
        public const int SecondaryValue4 = 0x4;
        public const int SecondaryValue5 = 0xA;
        public const int SecondaryValue6 = 0x8;
        public const int SecondaryValue7 = 0X13;
        public const int SecondaryValue8 = 0X10;
        public static readonly byte[] Table;

        /// <summary>
        /// The uint cast folds both bounds into one comparison: a value below the lower bound gives
        /// a negative difference, which wraps to a large unsigned number and so also exceeds the
        /// width. The result becomes 1 or 0 and is compared with a third mkhgyn result.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool CheckRange(int value) => (((uint)(value - oqlkwl.mkhgyn(0x65)) > (uint)oqlkwl.mkhgyn(0x1F)) ? 1 : 0) == oqlkwl.mkhgyn(0x0);
    }
}
