/*
 * Converts bytes to a text form and back by packing input into unsigned 32-bit groups. Encode
 * builds each group from consecutive bytes, writes an all-zero group as a single shortcut
 * character, and hands other groups, and the final partial group with its padding count, to
 * woqiyi. Decode does the reverse: it sums weighted character values from GroupWeights into a
 * cache, with overflow checks, and WriteGroup emits the bytes of each finished group. Both IsValid
 * and IsValidChar go through IsAlphabetChar, which accepts one inclusive character range plus the
 * shortcut character.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Converts byte arrays to a printable text form and back, four bytes per five characters.
    /// </summary>
    internal sealed partial class Ascii85Codec : mumaju
    {
        #region Public Methods

        /// <summary>
        /// Return true, if <paramref name="value" /> contains only characters of the encoding alphabet.
        /// </summary>
        /// <param name="value">String to check</param>
        /// <returns>true, if <paramref name="value" /> contains only characters of the encoding alphabet.</returns>
        public static bool IsValid(String value)
        {
            // A null string throws, but an empty string passes the loop and returns true.
            if (value == null)
            {
                throw new ArgumentNullException(
                mumats.wuqmqs(mumfwt.eyypbu("valueqpfksa", 62058), mumfwq.eyypbk(1157)));
            }

            for (int i = 0; i < value.Length;)
            {
                // Stops at the first character outside the alphabet, so later characters are not
                // examined.
                if (!IsAlphabetChar(value[i]))
                {
                    return false;
                }

                i += 1;
            }

            return true;
        }

        /// <summary>
        /// Gets a <see cref="String" /> that represents a source byte array in the encoded form.
        /// </summary>
        /// <param name="bytes">The byte array to convert.</param>
        /// <returns>Returns the encoded string</returns>
        public String Encode(byte[] bytes)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException(
                mumats.wuqmqs(mumfwt.eyypbu("axgwqpfksa", 59144), mumfwq.eyypbk(1158)));
            }

            // Presizes the builder from the input length scaled by a fixed ratio; this only
            // affects capacity, not output.
            var result = new StringBuilder(bytes.Length * mumfwq.eyypbk(29) / mumfwq.eyypbk(2));

            var count = mumfwq.eyypbk(0);
            uint tuple = (uint)mumfwq.eyypbk(0);
            for (var dataIndex = mumfwq.eyypbk(0); dataIndex < bytes.Length; dataIndex += mumfwq.eyypbk(1))
            {
                var value = bytes[dataIndex];

                // Each new byte is shifted to a position that depends on how many bytes the group
                // already holds, and the shift is masked, so successive bytes fill different bit
                // ranges of the tuple.
                tuple |= (uint)value << (mumfwq.eyypbk(82) - count * mumfwq.eyypbk(8) & mumfwq.eyypbk(89));
                count += mumfwq.eyypbk(1);

                // Keeps accumulating until the group is full, and only then emits it.
                if (count != mumfwq.eyypbk(2))
                {
                    continue;
                }

                // A full group whose value is zero is written as one shortcut character instead of
                // a full encoded group.
                if (tuple == 0)
                {
                    result.Append((char)mumfwq.eyypbk(1159));
                }
                else
                {
                    woqiyi(result, tuple, mumfwq.eyypbk(0));
                }

                // Both the counter and the tuple must be reset, or the next group would be OR-ed
                // into the old bits.
                count = mumfwq.eyypbk(0);
                tuple = (uint)mumfwq.eyypbk(0);
            }

            // Leftover bytes are emitted as a partial group, with the number of missing bytes
            // passed as padding.
            if (count > mumfwq.eyypbk(0))
            {
                woqiyi(result, tuple, mumfwq.eyypbk(2) - count);
            }

            return result.ToString();
        }

        /// <summary>
        /// Gets the byte array for a given encoded string
        /// </summary>
        /// <param name="str">The encoded string</param>
        /// <returns>Returns the byte array</returns>
        public byte[] Decode(String str)
        {
            if (str == null)
            {
                throw new ArgumentNullException(
                mumats.wuqmqs(mumfwt.eyypbu("axgsqpfksa", 59873), mumfwq.eyypbk(1160)));
            }

            var currentCharIndex = mumfwq.eyypbk(0);
            uint cache = (uint)mumfwq.eyypbk(0);
            // The stream is presized from the encoded length by the inverse ratio used in Encode.
            using (var stream = new System.IO.MemoryStream(str.Length * mumfwq.eyypbk(2) / mumfwq.eyypbk(29)))
            {
                String _str = str;

                for (var charIndex = mumfwq.eyypbk(0); charIndex < _str.Length; charIndex += mumfwq.eyypbk(1))
                {
                    var chr = _str[charIndex];

                    // The shortcut character only counts as a zero group at the start of a group,
                    // where the cache is always zero after the last reset.
                    if (chr == mumfwq.eyypbk(1159) && currentCharIndex == 0)
                    {
                        WriteGroup(stream, cache, mumfwq.eyypbk(0));
                    }
                    else
                    {
                        if (chr >= mumfwq.eyypbk(50) && chr <= mumfwq.eyypbk(161))
                        {
                            try
                            {
                                // checked arithmetic turns a value that does not fit in 32 bits
                                // into a FormatException that wraps the OverflowException.
                                cache = checked(cache + (uint)(GroupWeights[currentCharIndex] * (long)(chr - mumfwq.eyypbk(50))));
                            }
                            catch (OverflowException e)
                            {
                                throw new FormatException(
                                mumats.wuqmqs(mumfwt.eyypbu("@kymgrfwqcdo^qF@k^qg8e]8XA39\\;G", 58629), mumfwq.eyypbk(1161)), e);
                            }

                            currentCharIndex += mumfwq.eyypbk(1);
                            // Once a group has all its characters, all of its bytes are written
                            // (padding zero) and the state is reset for the next group.
                            if (currentCharIndex == mumfwq.eyypbk(29))
                            {
                                WriteGroup(stream, cache, mumfwq.eyypbk(0));

                                currentCharIndex = mumfwq.eyypbk(0);
                                cache = (uint)mumfwq.eyypbk(0);
                            }
                        }
                        else
                        {
                            // Any other character, including whitespace, is rejected instead of
                            // skipped.
                            throw new FormatException(
                            mumats.wuqmqs(mumfwt.eyypbu("@kymgrfwqcdo^qF@k^qg9U8t<J;g", 63214), mumfwq.eyypbk(360)));
                        }
                    }
                }

                // A trailing group of exactly one character cannot be decoded and is rejected.
                if (currentCharIndex == mumfwq.eyypbk(1))
                {
                    throw new FormatException(
                    mumats.wuqmqs(mumfwt.eyypbu("@kymgrfwqcdo^qF@k^qg=9U5\\qXek", 60909), mumfwq.eyypbk(400)));
                }

                if (currentCharIndex > mumfwq.eyypbk(1))
                {
                    // The missing positions of a partial trailing group are filled with a fixed
                    // digit value so the weighted sum can be completed, again under overflow
                    // checks.
                    for (int i = currentCharIndex; i < mumfwq.eyypbk(29); i += mumfwq.eyypbk(1))
                    {
                        try
                        {
                            cache = checked(cache + unchecked((uint)mumfwq.eyypbk(129)) * GroupWeights[i]);
                        }
                        catch (OverflowException e)
                        {
                            throw new FormatException(
                            mumats.wuqmqs(mumfwt.eyypbu("@kymgrfwqcdoliFeog", 60971), mumfwq.eyypbk(1162)), e);
                        }
                    }

                    // The padding equals the number of characters that were missing, so WriteGroup
                    // writes fewer bytes for a shorter trailing group.
                    WriteGroup(stream, cache, mumfwq.eyypbk(29) - currentCharIndex);
                }

                return stream.ToArray();
            }
        }

        /// <summary>
        /// Return true, if <paramref name="value" /> is a character of the encoding alphabet.
        /// </summary>
        /// <param name="value">Char to check</param>
        /// <returns>
        /// true, if <paramref name="value" /> is a character of the encoding alphabet, else return false
        /// </returns>
        public bool IsValidChar(char value)
        {
            return IsAlphabetChar(value);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Shared by IsValid, IsValidChar and Decode's acceptance rules; the range bounds are
        /// inclusive.
        /// </summary>
        private static bool IsAlphabetChar(char value)
        {
            if (value >= mumfwq.eyypbk(50) && value <= mumfwq.eyypbk(161))
            {
                return true;
            }

            return value == mumfwq.eyypbk(1159);
        }

        /// <summary>
        /// Writes at most four bytes. The last byte is the group's low bits under a mask, and the
        /// earlier bytes come from right-shifted copies. Three padding values each stop the output
        /// early, after the first, second or third byte, and any other padding writes all four.
        /// </summary>
        private static void WriteGroup(System.IO.Stream stream, uint group, int padding)
        {
            stream.WriteByte((byte)(group >> mumfwq.eyypbk(82)));
            if (padding == mumfwq.eyypbk(7))
            {
                return;
            }

            stream.WriteByte((byte)((group >> mumfwq.eyypbk(37)) & mumfwq.eyypbk(28)));
            if (padding == mumfwq.eyypbk(6))
            {
                return;
            }

            stream.WriteByte((byte)((group >> mumfwq.eyypbk(8)) & mumfwq.eyypbk(28)));
            if (padding == mumfwq.eyypbk(1))
            {
                return;
            }

            stream.WriteByte((byte)(group & mumfwq.eyypbk(28)));
        }

        #endregion

        #region Private Const

        /// <summary>
        /// Eight weights, each the same base value shifted left by a different amount; Decode
        /// indexes this table by a character's position within its group.
        /// </summary>
        private static readonly uint[] GroupWeights = new uint[]
        {
            (uint)(mumfwq.eyypbk(256)),
            
            (uint)(mumfwq.eyypbk(256)) << mumfwq.eyypbk(1),
            
            (uint)(mumfwq.eyypbk(256)) << mumfwq.eyypbk(2),
            
            (uint)(mumfwq.eyypbk(256)) << mumfwq.eyypbk(3),
            
            (uint)(mumfwq.eyypbk(256)) << mumfwq.eyypbk(4), (uint)(mumfwq.eyypbk(256)) << mumfwq.eyypbk(5), (uint)(mumfwq.eyypbk(256)) << mumfwq.eyypbk(6), (uint)(mumfwq.eyypbk(256)) << mumfwq.eyypbk(7)
        };

        #endregion
    }
}
