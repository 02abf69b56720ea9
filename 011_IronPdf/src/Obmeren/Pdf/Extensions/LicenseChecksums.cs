using System;

namespace Obmeren.Pdf.Extensions
{
    internal static class LicenseChecksums
    {
        /// <summary>
        /// All checksums here fold characters into a ulong by add-then-multiply. Overflow wraps
        /// silently under default unchecked arithmetic. Empty text skips the loop and leaves only
        /// the start value.
        /// </summary>
        public static string SeededHexChecksum(string text, int[] seeds)
        {
            ulong hash = (ulong)NumberTable.Int64At(0);
            for (int i = NumberTable.Int32At(1); i < text.Length; i += NumberTable.Int32At(0))
            {
                hash += text[i];
                hash *= (ulong)NumberTable.Int64At(1);
            }
            // BitConverter byte order follows the platform's endianness, so the hex text depends
            // on it. The seed is mixed in once after the loop, not per character.
            var hex = HexFormatting.ToHex(BitConverter.GetBytes(hash ^ (ulong)seeds[NumberTable.Int32At(0)]), NumberTable.Int32At(1) != 0);
            // The padding suffix makes the text long enough for Substring, which would otherwise
            // throw when the hex is shorter than the requested length.
            return string.Concat(hex, StringTable.Get(159431)).Substring(NumberTable.Int32At(1), NumberTable.Int32At(8));
        }

        /// <summary>
        /// Walks the text from the end, so reversed input gives a different result from
        /// SeededHexChecksum's scheme.
        /// </summary>
        public static string ReversedHexChecksum(string text)
        {
            ulong hash = (ulong)NumberTable.Int64At(2);
            for (int i = NumberTable.Int32At(1); i < text.Length; i += NumberTable.Int32At(0))
            {
                hash += text[text.Length - NumberTable.Int32At(0) - i];
                hash *= (ulong)NumberTable.Int64At(3);
            }
            var hex = HexFormatting.ToHex(BitConverter.GetBytes(hash), NumberTable.Int32At(1) != 0);
            return string.Concat(hex, StringTable.Get(159461)).Substring(NumberTable.Int32At(1), NumberTable.Int32At(8));
        }

        public static string DecimalChecksum(string text)
        {
            ulong hash = (ulong)NumberTable.Int64At(4);
            for (int i = NumberTable.Int32At(1); i < text.Length; i += NumberTable.Int32At(0))
            {
                hash += text[i];
                hash *= (ulong)NumberTable.Int64At(5);
            }
            // A format string and padding suffix fix the output length before truncation.
            return (hash.ToString(StringTable.Get(159236)) + StringTable.Get(159263)).Substring(NumberTable.Int32At(1), NumberTable.Int32At(50));
        }

        /// <summary>
        /// The seed enters the start value, so it affects every later step through the
        /// multiplications.
        /// </summary>
        public static string SeededDecimalChecksum(string text, int[] seeds)
        {
            ulong hash = (ulong)NumberTable.Int64At(6) + (ulong)seeds[NumberTable.Int32At(5)];
            for (int i = NumberTable.Int32At(1); i < text.Length; i += NumberTable.Int32At(0))
            {
                hash += text[i];
                hash *= (ulong)NumberTable.Int64At(7);
            }
            return (hash.ToString(StringTable.Get(159274)) + StringTable.Get(159294)).Substring(NumberTable.Int32At(1), NumberTable.Int32At(20));
        }

        /// <summary>
        /// The seed is added on every character, so its effect grows with text length.
        /// </summary>
        public static string OffsetHexChecksum(string text, int[] seeds)
        {
            ulong hash = (ulong)NumberTable.Int64At(8);
            for (int i = NumberTable.Int32At(1); i < text.Length; i += NumberTable.Int32At(0))
            {
                hash += (ulong)seeds[NumberTable.Int32At(1)];
                hash += text[i];
                hash *= (ulong)NumberTable.Int64At(9);
            }
            var hex = HexFormatting.ToHex(BitConverter.GetBytes(hash), NumberTable.Int32At(1) != 0);
            return string.Concat(hex, StringTable.Get(159303)).Substring(NumberTable.Int32At(1), NumberTable.Int32At(8));
        }

        public static string DifferenceHexChecksum(string text, int[] seeds)
        {
            // Both the added and the subtracted seed wrap within ulong, so any seed values are
            // accepted.
            ulong hash = (ulong)NumberTable.Int64At(6) + (ulong)seeds[NumberTable.Int32At(5)] - (ulong)seeds[NumberTable.Int32At(1)];
            for (int i = NumberTable.Int32At(1); i < text.Length; i += NumberTable.Int32At(0))
            {
                hash += text[i];
                hash *= (ulong)NumberTable.Int64At(10);
            }
            var hex = HexFormatting.ToHex(BitConverter.GetBytes(hash), NumberTable.Int32At(1) != 0);
            return string.Concat(hex, StringTable.Get(159107)).Substring(NumberTable.Int32At(1), NumberTable.Int32At(8));
        }

        /// <summary>
        /// The seeds array must hold every index read. A zero divisor seed throws
        /// DivideByZeroException in the modulo.
        /// </summary>
        public static int SkippingChecksum(string text, int[] seeds)
        {
            ulong hash = (ulong)NumberTable.Int64At(11);
            for (int i = NumberTable.Int32At(1); i < text.Length; i += NumberTable.Int32At(0))
            {
                // Advances the loop index an extra step when the condition holds, so some
                // characters are skipped.
                i += i % seeds[NumberTable.Int32At(0)] == NumberTable.Int32At(1) ? 1 : 0;
                hash += text[text.Length - NumberTable.Int32At(0) - i];
                hash *= (ulong)NumberTable.Int64At(12);
            }
            // The cast to int keeps only the low 32 bits of the hash.
            return Math.Abs((int)hash);
        }
    }
}
