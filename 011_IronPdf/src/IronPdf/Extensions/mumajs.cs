/*
 * Converts byte arrays to text and back by packing bit groups into characters, and converts
 * integers to and from strings in a positional system whose digits come from a caller-supplied
 * alphabet. In mumajs, woqiyl walks the bytes with a bit cursor and maps each extracted value to a
 * character through ValueToChar, while woqiyk reverses this with a growing bit buffer filled
 * through CharToValue. dfnbxs and woqiym test characters against the same ranges CharToValue
 * accepts. In mumajt, the radix is always the alphabet length. No fields are declared, so every
 * call works only on its arguments.
 */
using IronPdf.Extensions;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Permissions;
using System.Text;
using System.Web;
using System.Xml.Linq;
using System.Xml.Serialization;
namespace IronPdf.Extensions
{
    internal sealed class mumajs : mumaju
    {
        /// <summary>
        /// Stops at the first character IsValidChar rejects; otherwise it reaches the final return
        /// after scanning everything, so an empty string takes the same exit as a string whose
        /// characters all pass.
        /// </summary>
        public static bool dfnbxs(string text)
        {
            if (text == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 62178), mumfwq.eyypbk(1163)));
            }
            for (int index = mumfwq.eyypbk(0); index < text.Length; index += mumfwq.eyypbk(1))
            {
                if (!IsValidChar(text[index]))
                {
                    return (mumfwq.eyypbk(0) != 0);
                }
            }
            return (mumfwq.eyypbk(1) != 0);
        }
        public string woqiyl(byte[] data)
        {
            if (data == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 62381), mumfwq.eyypbk(1164)));
            }
            StringBuilder builder = new StringBuilder();
            // bitPosition tracks where the next value starts relative to the current byte; its
            // value decides which of the three branches below extracts the value.
            int bitPosition = mumfwq.eyypbk(29);
            int byteIndex = mumfwq.eyypbk(0);
            byte value;
            while (byteIndex < data.Length)
            {
                // The value straddles two bytes, so the remaining high bits of the current byte
                // are taken first and the low bits of the next byte are merged in.
                if (bitPosition > mumfwq.eyypbk(8))
                {
                    value = (byte)(data[byteIndex] >> (bitPosition - mumfwq.eyypbk(29) & mumfwq.eyypbk(89)));
                    byteIndex += mumfwq.eyypbk(1);
                    // When the last byte has just been consumed, the value is emitted with only
                    // the bits that remained, so the trailing character holds zero-filled padding
                    // bits.
                    if (byteIndex != data.Length)
                    {
                        // The inner byte cast truncates the left shift to eight bits before
                        // shifting right, which discards the bits already used by earlier values.
                        value = (byte)((byte)(data[byteIndex] << (mumfwq.eyypbk(37) - bitPosition & mumfwq.eyypbk(89))) >>
                            mumfwq.eyypbk(7) | value);
                    }
                    bitPosition -= mumfwq.eyypbk(7);
                }
                else if (bitPosition == mumfwq.eyypbk(8))
                {
                    value = (byte)(data[byteIndex] >> mumfwq.eyypbk(7));
                    byteIndex += mumfwq.eyypbk(1);
                    bitPosition -= mumfwq.eyypbk(7);
                }
                else
                {
                    // The value lies wholly inside the current byte; shifting left and then right
                    // isolates it, and byteIndex stays put because bits of this byte remain.
                    value = (byte)((byte)(data[byteIndex] << (mumfwq.eyypbk(8) - bitPosition & mumfwq.eyypbk(89))) >>
                        mumfwq.eyypbk(7));
                    bitPosition += mumfwq.eyypbk(29);
                }
                builder.Append(ValueToChar(value));
            }
            return builder.ToString();
        }
        public byte[] woqiyk(string text)
        {
            if (text == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 61562), mumfwq.eyypbk(1165)));
            }
            // Integer division sizes the output, so leftover bits that cannot fill a whole byte
            // are dropped rather than producing an extra byte.
            byte[] result = new byte[text.Length * mumfwq.eyypbk(29) / mumfwq.eyypbk(8)];
            // Short inputs are decoded without the buffer loop; a short length that matches
            // neither branch returns the zero-filled array unchanged.
            if (text.Length < mumfwq.eyypbk(7))
            {
                if (text.Length == mumfwq.eyypbk(6))
                {
                    result[mumfwq.eyypbk(0)] = (byte)(CharToValue(text[mumfwq.eyypbk(0)]) |
                        CharToValue(text[mumfwq.eyypbk(1)]) << mumfwq.eyypbk(29));
                }
                else if (text.Length == mumfwq.eyypbk(1))
                {
                    result[mumfwq.eyypbk(0)] = (byte)CharToValue(text[mumfwq.eyypbk(0)]);
                }
                return result;
            }
            // The buffer is primed with the first two characters, and bitCount and charIndex must
            // agree with that priming for the loop to stay aligned.
            int bitBuffer = CharToValue(text[mumfwq.eyypbk(0)]) | CharToValue(text
                [mumfwq.eyypbk(1)]) << mumfwq.eyypbk(29);
            int bitCount = mumfwq.eyypbk(17);
            int charIndex = mumfwq.eyypbk(6);
            for (int byteIndex = mumfwq.eyypbk(0); byteIndex < result.Length; byteIndex += mumfwq.eyypbk(1))
            {
                // Each byte is taken from the low end of the buffer, then shifted out, and the
                // buffer is refilled until it holds at least a byte's worth of bits or the text
                // runs out.
                result[byteIndex] = (byte)bitBuffer;
                bitBuffer = bitBuffer >> mumfwq.eyypbk(8);
                bitCount -= mumfwq.eyypbk(8);
                while (bitCount < mumfwq.eyypbk(8) && charIndex < text.Length)
                {
                    bitBuffer = bitBuffer | CharToValue(text[charIndex]) << (bitCount & mumfwq.eyypbk(89));
                    charIndex += mumfwq.eyypbk(1);
                    bitCount += mumfwq.eyypbk(29);
                }
            }
            return result;
        }
        public bool woqiym(char character)
        {
            return IsValidChar(character);
        }
        /// <summary>
        /// Accepts characters in three ranges, each mapped to a value by its own offset, and throws
        /// ArgumentException for anything else; these ranges must stay in step with IsValidChar and
        /// ValueToChar for round trips to hold.
        /// </summary>
        private static int CharToValue(char character)
        {
            int code = character;
            if (code < mumfwq.eyypbk(135) && code > mumfwq.eyypbk(60))
            {
                return code - mumfwq.eyypbk(111);
            }
            if (code < mumfwq.eyypbk(106) && code > mumfwq.eyypbk(99))
            {
                return code - mumfwq.eyypbk(82);
            }
            if (code < mumfwq.eyypbk(66) && code > mumfwq.eyypbk(140))
            {
                return code - mumfwq.eyypbk(141);
            }
            throw new System.ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 61706), mumfwq.eyypbk(1166)));
        }
        /// <summary>
        /// Values below the first bound go into the first character range and values below the
        /// second bound into the next; larger values throw ArgumentException.
        /// </summary>
        private static char ValueToChar(byte value)
        {
            if (value < mumfwq.eyypbk(84))
            {
                return (char)(value + mumfwq.eyypbk(111));
            }
            if (value < mumfwq.eyypbk(38))
            {
                return (char)(value + mumfwq.eyypbk(82));
            }
            throw new System.ArgumentException(mumats.wuqmqs(mumfwt.eyypbu
                ("", 57805), mumfwq.eyypbk(735)));
        }
        private static bool IsValidChar(char character)
        {
            if (character < mumfwq.eyypbk(135) && character > mumfwq.eyypbk(60))
            {
                return mumfwq.eyypbk(1) != 0;
            }
            if (character < mumfwq.eyypbk(106) && character > mumfwq.eyypbk(99))
            {
                return mumfwq.eyypbk(1) != 0;
            }
            if (character < mumfwq.eyypbk(66) && character > mumfwq.eyypbk(140))
            {
                return mumfwq.eyypbk(1) != 0;
            }
            return mumfwq.eyypbk(0) != 0;
        }
    }
    internal static class mumajt
    {
        public static string yakaet(int number, string alphabet)
        {
            // Casting a negative int to ulong sign-extends it, so -1 is rendered as the digits of
            // 18446744073709551615.
            return yakaeu((ulong)number, alphabet);
        }
        public static string yakaeu(ulong number, string alphabet)
        {
            ulong radix = (ulong)alphabet.Length;
            StringBuilder builder = new StringBuilder();
            // A do-while is used so that zero still yields one digit, alphabet[0]. For 42 with
            // "0123456789": 42 % 10 = 2 gives "2", (42 - 2) / 10 = 4, then 4 gives "42", and 0
            // ends the loop.
            do
            {
                ulong digit = number % radix;
                builder.Insert(mumfwq.eyypbk(0), alphabet[(int)digit].ToString());
                number = (number - digit) / radix;
            }
            while (number > (ulong)(long)mumfwq.eyypbk(0));
            return builder.ToString();
        }

        public static bool yakaev(string text, string alphabet, out int number)
        {
            // number is set before parsing so that a failed parse leaves it at the default; in an
            // unchecked context the later cast keeps only the low 32 bits of values above
            // int.MaxValue.
            number = mumfwq.eyypbk(0);
            ulong value;
            if (!yakaew(text, alphabet, out value))
            {
                return mumfwq.eyypbk(0) != 0;
            }
            number = (int)value;
            return mumfwq.eyypbk(1) != 0;
        }

        public static bool yakaew(string text, string alphabet, out ulong number)
        {
            ulong radix = (ulong)alphabet.Length;
            number = (ulong)mumfwq.eyypbk(0);
            for (int index = mumfwq.eyypbk(0); index < text.Length; index += mumfwq.eyypbk(1))
            {
                // IndexOf returns -1 for characters absent from the alphabet, and with duplicate
                // characters the first occurrence decides the digit.
                int digit = alphabet.IndexOf(text[index]);
                if (digit < mumfwq.eyypbk(0))
                {
                    return mumfwq.eyypbk(0) != 0;
                }
                try
                {
                    // The checked arithmetic turns overflow into a failure return instead of an
                    // exception; for "42" with "0123456789", 0 * 10 + 4 = 4, then 4 * 10 + 2 = 42.
                    number = checked(number * radix);
                    number = checked(number + (uint)digit);
                }
                catch (System.OverflowException)
                {
                    return mumfwq.eyypbk(0) != 0;
                }
            }
            return mumfwq.eyypbk(1) != 0;
        }
    }
}
