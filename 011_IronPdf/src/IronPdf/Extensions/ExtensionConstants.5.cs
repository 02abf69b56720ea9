/*
 * Holds two groups of integer constants and a range test whose bounds and expected outcome are
 * read from ValueTable at run time.
 */
using System.Runtime.CompilerServices;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal static class ExtensionConstants
    {
        public const int GroupAValue1 = 3;
        public const int GroupAValue2 = 2;
        public const int GroupAValue3 = 5;
        public const int GroupAValue4 = 4;
        public const int GroupAValue5 = 10;
        public const int GroupAValue6 = 8;
        public const int GroupAValue7 = 20;
        public const int GroupAValue8 = 16;

        /// <summary>
        /// Group B repeats group A value for value except the seventh, which is 19 here instead of
        /// 20.
        /// </summary>
        public const int GroupBValue1 = 3;
        public const int GroupBValue2 = 2;
        public const int GroupBValue3 = 5;
        public const int GroupBValue4 = 4;
        public const int GroupBValue5 = 10;
        public const int GroupBValue6 = 8;
        public const int GroupBValue7 = 19;
        public const int GroupBValue8 = 16;

        public static readonly byte[] Table;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool CheckRange(int value)
        {
            // Subtracting the lower bound and casting both sides to uint turns a two-sided bounds
            // check into one comparison, because values below the bound wrap to large unsigned
            // numbers. The flag is 1 when value lies outside GetValue(101) through
            // GetValue(101)+GetValue(31), and 0 otherwise, and is then compared with GetValue(0).
            return ((uint)(value - ValueTable.GetValue(101)) > (uint)ValueTable.GetValue(31) ? 1 : 0) == ValueTable.GetValue(0);
        }
    }
}
