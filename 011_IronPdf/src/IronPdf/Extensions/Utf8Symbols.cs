/*
 * Groups ASCII byte codes for punctuation and numeric limits used in date, time and number
 * formatting. Minus and Hyphen share the code 45, and Comma and Separator share 44.
 */
using System;


namespace IronPdf.Extensions
{
    internal static class Utf8Symbols
    {
        public const byte Colon = 58;

        public const byte Comma = 44;

        public const byte Minus = 45;

        public const byte Period = 46;

        public const byte Plus = 43;

        public const byte Slash = 47;

        public const byte Space = 32;

        public const byte Hyphen = 45;

        public const byte Separator = 44;

        public const int GroupSize = 3;

        public const int DateTimeMaxUtcOffsetHours = 14;

        public const int DateTimeNumFractionDigits = 7;

        public const int MaxDateTimeFraction = 9999999;

        /// <summary>
        /// Equals uint.MaxValue (4294967295) times Billion.
        /// </summary>
        public const ulong BillionMaxUIntValue = 4294967295000000000UL;

        public const uint Billion = 1000000000U;

        /// <summary>
        /// Holds TimeSpan.MinValue rather than any real UTC offset.
        /// </summary>
        public static readonly TimeSpan NullUtcOffset = TimeSpan.MinValue;
    }
}
