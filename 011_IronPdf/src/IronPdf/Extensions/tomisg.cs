/*
 * Converts between text made of digit characters and byte arrays. xusfey reads the text two
 * characters at a time through ToValue and packs each pair into one byte. xusfez reverses this by
 * splitting each byte into two characters through ToChar. xusfeu wraps xusfey and reports any
 * failure as false, and xusffa exposes IsDigit, which accepts the same three character ranges as
 * ToValue. The class keeps no instance state.
 */
#nullable disable

using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class tomisg : tomixl
    {
        /// <summary>
        /// Any exception from xusfey, whether from null text or from an invalid character, is
        /// swallowed here, so bytes is null exactly when the result is false.
        /// </summary>
        public static bool xusfeu(string text, out byte[] bytes)
        {
            try
            {
                var converter = new tomisg();
                bytes = converter.xusfey(text);
                return true;
            }
            catch (Exception)
            {
            }

            bytes = null;
            return false;
        }

        /// <summary>
        /// Unlike xusfeu, this throws for null text and for any character outside ToValue's ranges.
        /// </summary>
        public byte[] xusfey(string text)
        {
            if (text == null)
                throw new ArgumentNullException(nameof(text));
            var length = (text.Length + 1) / tomokh.bfpxhg(6);
            var result = new byte[length];
            // PadLeft adds filler only at the front and never shortens the text, so the characters
            // stay aligned to the end of the text.
            text = text.PadLeft(length * tomokh.bfpxhg(6), (char)tomokh.bfpxhg(98));

            for (var index = 0; index < text.Length; index += tomokh.bfpxhg(6))
            {
                // The first character of each pair is shifted by tomokh.bfpxhg(2) and supplies the
                // upper bits, while the second character fills the lower bits.
                int high = ToValue(text[index]);
                var low = ToValue(text[index + 1]);
                // Dividing the group's start index by the same stride maps each group to its own
                // output slot.
                result[index / tomokh.bfpxhg(6)] = (byte)(high << tomokh.bfpxhg(2) | low);
            }
            return result;
        }

        public string xusfez(byte[] bytes)
        {
            if (bytes == null)
                throw new ArgumentNullException(nameof(bytes));
            // The capacity is set to the expected output size up front, so the builder does not
            // need to grow.
            var builder = new StringBuilder(bytes.Length * tomokh.bfpxhg(6));

            for (var index = 0; index < bytes.Length; index += 1)
            {
                var value = bytes[index];
                // The right shift by tomokh.bfpxhg(2) and the mask with tomokh.bfpxhg(44) split
                // the byte in the same upper-then-lower order that xusfey reads.
                builder.Append(ToChar((byte)(value >> tomokh.bfpxhg(2))));
                builder.Append(ToChar((byte)(value & tomokh.bfpxhg(44))));
            }
            return builder.ToString();
        }

        public bool xusffa(char character) { return IsDigit(character); }

        /// <summary>
        /// Tests three ranges with exclusive bounds and subtracts a different offset for each one;
        /// a character outside all three throws.
        /// </summary>
        static int ToValue(char digit)
        {
            int code = digit;
            if (code > tomokh.bfpxhg(60) && code < tomokh.bfpxhg(117))
                return code - tomokh.bfpxhg(105);
            if (code < tomokh.bfpxhg(63) && code > tomokh.bfpxhg(45))
                return code - tomokh.bfpxhg(98);
            if (code < tomokh.bfpxhg(146) && code > tomokh.bfpxhg(140))
                return code - tomokh.bfpxhg(132);
            throw new ArgumentException("Invalid character in the Base64 string.");
        }

        /// <summary>
        /// Chooses one of two offsets by comparing the value against a threshold.
        /// </summary>
        static char ToChar(byte value)
        {
            if (value < tomokh.bfpxhg(17))
                return (char)(value + tomokh.bfpxhg(98));
            return (char)(value + tomokh.bfpxhg(105));
        }

        /// <summary>
        /// Repeats ToValue's range tests without converting, so a character accepted here will not
        /// make ToValue throw.
        /// </summary>
        static bool IsDigit(char character)
        {
            if (character > tomokh.bfpxhg(60) && character < tomokh.bfpxhg(117))
                return true;
            if (character < tomokh.bfpxhg(63) && character > tomokh.bfpxhg(45))
                return true;
            if (character < tomokh.bfpxhg(146) && character > tomokh.bfpxhg(140))
                return true;
            return false;
        }
    }
}
