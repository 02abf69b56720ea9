namespace IronPdf.Extensions
{
    /// <summary>
    /// Base 32 encoding and decoding helpers.
    /// </summary>
    sealed class Base32Encoder : cuqwvp
    {
        /// <summary>
        /// Determines if every character of a string is a valid base32 character.
        /// </summary>
        /// <param name="input">The string to test.</param>
        /// <returns>True when all characters are base32 characters.</returns>
        public static
        bool IsValidBase32String(string input) {
            if (input == null) {
                throw new System.ArgumentNullException(nameof(input));
            }

            int charIndex = 0;

            while (charIndex < input.Length)
            {
                if (!IsBase32Char(input[charIndex]))
                {
                    return false;
                }

                charIndex += 1;
            }

            return true;
        }

        /// <summary>
        /// Returns a base 32 encoded string that represents the bytes array passed in.
        /// </summary>
        /// <param name="bytes">The byte array to be base32 encoded into an ASCII string.</param>
        /// <returns>A ASCII string in base 32 encoding.</returns>
        public
        string ToBase32String(byte[] bytes) {
            if (bytes == null) {
                throw new System.ArgumentNullException(nameof(bytes));
            }

            System.Text.StringBuilder outputLog = new System.Text.StringBuilder();

            int byteIndex = 0;
            byte currentByte5Bit = default;

            int groupEndBit = 5;

            while (byteIndex < bytes.Length)
            {
                if (groupEndBit > 8) /*the group takes the rest of this byte and the low bits of the next byte*/
                {
                    currentByte5Bit = (byte)(bytes[byteIndex++] >> (groupEndBit - 5));

                    if (byteIndex != bytes.Length)
                    {
                        currentByte5Bit = (byte)((byte)(bytes[byteIndex] << (16 - groupEndBit)) >> 3 | currentByte5Bit);
                    }

                    groupEndBit -= 3;
                }
                else if (groupEndBit == 8) /*the group is the top 5 bits of this byte*/
                {
                    currentByte5Bit = (byte)(bytes[byteIndex++] >> 3);
                    groupEndBit = 5;
                }
                else /*the group lies inside this byte*/
                {
                    currentByte5Bit = (byte)((byte)(bytes[byteIndex] << (8 - groupEndBit)) >> 3);
                    groupEndBit += 5;
                }

                outputLog.Append(ValueToChar(currentByte5Bit));
            }

            return outputLog.ToString();
        }

        /// <summary>
        /// Returns a bytes array from an ASCII string that represents a base 32 encoded string.
        /// This method is case insensitive.
        /// </summary>
        /// <param name="input">The base 32 encoded string to attempt to convert into a byte array</param>
        /// <returns>The decoded bytes.</returns>
        public byte[] FromBase32String(string input)
        {
            if (input == null) {
                throw new System.ArgumentNullException(nameof(input));
            }

            byte[] outputBytes = new byte[input.Length * 5 / 8];

            if (input.Length >= 3)
            {
                int byteIndex = 2;
                int byteBits = CharToValue(input[0]) | CharToValue(input[1]) << 5;
                int bitIndex = 10;

                int outputByteIndex = 0;

                while (outputByteIndex < outputBytes.Length)
                {
                    outputBytes[outputByteIndex] = (byte) byteBits;
                    byteBits >>= 8;
                    bitIndex -= 8;

                    while (bitIndex < 8 && byteIndex < input.Length) /*add another base 32 character at the top of the bytebits var*/
                    {
                        byteBits |= CharToValue(input[byteIndex++]) << bitIndex;
                        bitIndex += 5;
                    }

                    outputByteIndex += 1;
                }
            }
            else if (input.Length == 2)
            {
                outputBytes[0] = (byte) (CharToValue(input[0]) | CharToValue(input[1]) << 5);
            }
            else if (input.Length == 1) /*short circuit the return of a single other byte*/
            {
                outputBytes[0] = (byte) CharToValue(input[0]);
            }

            return outputBytes;
        }

        /// <summary>
        /// Determines if a char is a valid base32 character that can be used for conversion.
        /// </summary>
        /// <param name="c">The character to test.</param>
        /// <returns>True when the character is a base32 character.</returns>
        public
        bool IsValidBase32Char(char c) {
            return IsBase32Char(c);
        }

        private
        static
        int CharToValue(char c) {
            int utf32EncodedCharValue = c;

            if (utf32EncodedCharValue >= 'A' && utf32EncodedCharValue <= 'Z')/*65 <= val <= 90*/
            {
                return utf32EncodedCharValue - 'A';
            }

            if (utf32EncodedCharValue >= '2' && utf32EncodedCharValue <= '7')/*50 <= val <= 55*/
            {
                return utf32EncodedCharValue - 24;
            }

            if (utf32EncodedCharValue >= 'a' && utf32EncodedCharValue <= 'z')/*97 <= val <= 122*/
            {
                return utf32EncodedCharValue - 'a';
            }

            throw new System.ArgumentException("Character is not a base32 character.");
        }

        private
        static
        char ValueToChar(byte value) {
            if (value < 26)
            {
                return (char) ( value + 'A');/*will convert a number to uppercase letter in the ascii table*/
            }

            if (value < 32)
            {
                return (char) ( value + 24); /*this will convert a number between 26 and 31 to a number character in the ascii table (50 to 55)*/
            }

            throw new System.ArgumentException("Value is not a base32 value.");
        }

        private
        static
        bool IsBase32Char(char c) {
            if (c >= 'A' && c <= 'Z')
            {
                return true;
            }

            if (c >= '2' && c <= '7') /*50 <= val <= 55*/
            {
                return true;
            }

            if (c >= 'a' && c <= 'z') /*ascii a <= val <= z*/
            {
                return true;
            }

            return false;
        }
    }
}
