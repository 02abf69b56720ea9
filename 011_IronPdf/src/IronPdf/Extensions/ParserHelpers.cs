/*
 * Holds the maximum digit counts for integer types in decimal and hex, and a digit test that
 * checks a range with one unsigned comparison.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions {
    internal static class ParserHelpers {
        public const int ByteMaxDecimalDigits = 3;
        public const int ByteMaxHexDigits = 2;
        public const int UInt16MaxDecimalDigits = 5;
        public const int UInt16MaxHexDigits = 4;
        public const int UInt32MaxDecimalDigits = 10;
        public const int UInt32MaxHexDigits = 8;
        /// <summary>
        /// UInt64.MaxValue, 18446744073709551615, has 20 decimal digits, while Int64.MaxValue has
        /// only 19.
        /// </summary>
        public const int UInt64MaxDecimalDigits = 20;
        public const int UInt64MaxHexDigits = 16;
        public const int SByteMaxDecimalDigits = 3;
        public const int SByteMaxHexDigits = 2;
        public const int Int16MaxDecimalDigits = 5;
        public const int Int16MaxHexDigits = 4;
        public const int Int32MaxDecimalDigits = 10;
        public const int Int32MaxHexDigits = 8;
        public const int Int64MaxDecimalDigits = 19;
        public const int Int64MaxHexDigits = 16;
        public static readonly byte[] HexLookup;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsDigit(int value) {
            // Casting the difference to uint wraps values below the lower bound to large numbers,
            // so one comparison rejects both sides of the range.
            return ((uint)(value - dquyjj.rdaihh(103)) > (uint)dquyjj.rdaihh(31) ? 1 : 0) == dquyjj.rdaihh(0);
        }
    }
}
