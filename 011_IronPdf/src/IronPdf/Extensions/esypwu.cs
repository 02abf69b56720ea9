using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>   Base64 encoding and decoding utils.</summary>
    internal sealed class esypwu : esypww
    {
        /// <summary>   Checks if the string in the Base64 subset of the ASCII charset.</summary>
        ///
        /// <exception cref="ArgumentNullException">
        /// Raised when the incoming argument is not a valid object reference.
        /// </exception>
        ///
        /// <param name="text">  The Base64 string.</param>
        ///
        /// <returns>   true if containing only Base64 characters; otherwise, false.</returns>
        public static bool bbwsil(String text)
        {
            // Null is rejected up front so callers get an argument error instead of a failure
            // inside the loop.
            if (text == null)
            {
                throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(110199), esyylg.vnctql(1276)));
            }

            // Scans every character and stops at the first one outside the set, so an empty string
            // counts as valid.
            for (Int32 index = esyylg.vnctql(0); index < text.Length; index += esyylg.vnctql(2))
            {
                // Uses the same range test as decoding, so text that passes here will not make
                // CharacterToValue throw.
                if (!IsBase64Character(text[index]))
                {
                    return esyylg.vnctql(0) != 0;
                }
            }

            return esyylg.vnctql(2) != 0;
        }

        /// <summary>   Calculates de Base64 encoding of an ArrayBybte.</summary>
        ///
        /// <exception cref="ArgumentNullException">
        /// Raised when the incoming argument is not a valid object reference.
        /// </exception>
        ///
        /// <param name="data"> The ArrayBybte.</param>
        ///
        /// <returns>   The Base64 string.</returns>
        public String spafyd(Byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(110189), esyylg.vnctql(1747)));
            }

            // Each output character carries one group of bits read from the low end of each byte
            // upward. bitEnd tracks where the next group ends within the current byte.
            StringBuilder builder = new StringBuilder();
            Int32 index = esyylg.vnctql(0);
            Int32 bitEnd = esyylg.vnctql(3);
            Byte value;
            while (index < data.Length)
            {
                // The group runs past the current byte. Its low bits come from this byte and its
                // high bits from the next one.
                if (bitEnd > esyylg.vnctql(7))
                {
                    value = (Byte)(data[index++] >> (bitEnd - esyylg.vnctql(3)));
                    // On the last byte there is no next byte to borrow from, so the missing high
                    // bits stay zero and the final character is padded.
                    if (index != data.Length)
                    {
                        // Shifting left inside a Byte cast drops the bits above the group, and the
                        // right shift then moves the remaining bits into the group's high
                        // positions.
                        value |= (Byte)((Byte)(data[index] << (esyylg.vnctql(36) - bitEnd)) >> esyylg.vnctql(5));
                    }

                    bitEnd -= esyylg.vnctql(5);
                }
                else if (bitEnd == esyylg.vnctql(7))
                {
                    // The group ends exactly at the top of this byte, so the byte is used up and
                    // the next group starts at its bottom.
                    value = (Byte)(data[index++] >> esyylg.vnctql(5));
                    bitEnd = esyylg.vnctql(3);
                }
                else
                {
                    // The group lies wholly inside the current byte. The byte is not consumed yet,
                    // because later groups still need its higher bits.
                    value = (Byte)((Byte)(data[index] << (esyylg.vnctql(7) - bitEnd)) >> esyylg.vnctql(5));
                    bitEnd += esyylg.vnctql(3);
                }

                // ValueToCharacter throws if a computed value falls outside its ranges, so the
                // shifts above must keep every group within the 6-bit range.
                builder.Append(ValueToCharacter(value));
            }

            return builder.ToString();
        }

        /// <summary>   Calculates de ByteArray from the Base64 encoding.</summary>
        ///
        /// <exception cref="ArgumentNullException">
        /// Raised when the incoming argument is not a valid object reference.
        /// </exception>
        ///
        /// <param name="text"> The Base64 string.</param>
        ///
        /// <returns>   The ArrayBybte.</returns>
        public Byte[] spafyc(String text)
        {
            // Null is rejected here. Characters outside the set make CharacterToValue throw
            // ArgumentException partway through decoding.
            if (text == null)
            {
                throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(110109), esyylg.vnctql(880)));
            }

            // The output length comes from the text length with integer division, so leftover
            // padding bits that do not fill a whole byte are dropped.
            Byte[] result = new Byte[text.Length * esyylg.vnctql(3) / esyylg.vnctql(7)];
            if (text.Length >= esyylg.vnctql(5))
            {
                // The first two characters are preloaded so the buffer holds at least one full
                // byte before the loop writes anything.
                Int32 buffer = CharacterToValue(text[esyylg.vnctql(0)]) | CharacterToValue(text[esyylg.vnctql(2)]) << esyylg.vnctql(3);
                Int32 bitCount = esyylg.vnctql(16);
                Int32 textIndex = esyylg.vnctql(4);
                for (Int32 resultIndex = esyylg.vnctql(0); resultIndex < result.Length; resultIndex += esyylg.vnctql(2))
                {
                    // The low byte of the buffer is written first, which mirrors the encoder's
                    // low-bit-first packing.
                    result[resultIndex] = (Byte)buffer;
                    buffer >>= esyylg.vnctql(7);
                    bitCount -= esyylg.vnctql(7);
                    // The buffer is refilled only while fewer than a byte's worth of bits remain.
                    // The text-length check stops reads past the end when the final character has
                    // been partly used.
                    while (bitCount < esyylg.vnctql(7) && textIndex < text.Length)
                    {
                        buffer |= CharacterToValue(text[textIndex++]) << bitCount;
                        bitCount += esyylg.vnctql(3);
                    }
                }

                return result;
            }

            // Short inputs skip the buffer loop. Any other short length leaves the result
            // zero-filled or empty.
            if (text.Length == esyylg.vnctql(4))
            {
                result[esyylg.vnctql(0)] = (Byte)(CharacterToValue(text[esyylg.vnctql(0)]) | CharacterToValue(text[esyylg.vnctql(2)]) << esyylg.vnctql(3));
            }
            else if (text.Length == esyylg.vnctql(2))
            {
                result[esyylg.vnctql(0)] = (Byte)CharacterToValue(text[esyylg.vnctql(0)]);
            }

            return result;
        }

        /// <summary>   Checks if the character is in the Base64 subset of the ASCII charset.</summary>
        ///
        /// <param name="character"> The character.</param>
        ///
        /// <returns>   true if is Base64 character; otherwise, false.</returns>
        public Boolean spafye(Char character)
        {
            return IsBase64Character(character);
        }

        /// <summary>   Calculates the 6-bit value of the Base64 character.</summary>
        ///
        /// <exception cref="ArgumentException">
        /// Raised when the character could not be translated to a value.
        /// </exception>
        ///
        /// <param name="character">  The Base64 character.</param>
        ///
        /// <returns>   The 6-bit value.</returns>
        private static Int32 CharacterToValue(Char character)
        {
            // These three ranges must stay in step with ValueToCharacter and IsBase64Character.
            // Otherwise encode, decode and validation will disagree.
            if (character < esyylg.vnctql(135) && character > esyylg.vnctql(57))
            {
                return character - esyylg.vnctql(111);
            }

            if (character < esyylg.vnctql(106) && character > esyylg.vnctql(99))
            {
                return character - esyylg.vnctql(81);
            }

            if (character < esyylg.vnctql(64) && character > esyylg.vnctql(140))
            {
                return character - esyylg.vnctql(141);
            }

            throw new System.ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(110091), esyylg.vnctql(1748)));
        }

        /// <summary>   Calculates the Base64 character representation of the 6-bit value.</summary>
        ///
        /// <exception cref="ArgumentException">
        /// Raised when the value could not be translated to a character.
        /// </exception>
        ///
        /// <param name="value">  The 6-bit value.</param>
        ///
        /// <returns>   The Base64 character.</returns>
        private static Char ValueToCharacter(Byte value)
        {
            // The two range tests run in order, so the second branch only sees values that the
            // first one rejected.
            if (value < esyylg.vnctql(83))
            {
                return (Char)(value + esyylg.vnctql(111));
            }

            if (value < esyylg.vnctql(37))
            {
                return (Char)(value + esyylg.vnctql(81));
            }

            throw new System.ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(110582), esyylg.vnctql(1749)));
        }

        /// <summary>   Checks if the character is in the Base64 subset of the ASCII charset.</summary>
        ///
        /// <param name="character">  The character.</param>
        ///
        /// <returns>   true if is Base64 character; otherwise, false.</returns>
        private static bool IsBase64Character(Char character)
        {
            if (character < esyylg.vnctql(135) && character > esyylg.vnctql(57))
            {
                return esyylg.vnctql(2) != 0;
            }

            if (character < esyylg.vnctql(106) && character > esyylg.vnctql(99))
            {
                return esyylg.vnctql(2) != 0;
            }

            if (character < esyylg.vnctql(64) && character > esyylg.vnctql(140))
            {
                return esyylg.vnctql(2) != 0;
            }

            return esyylg.vnctql(0) != 0;
        }
    }
}
