using System;
using System.Text;

namespace IronPdf.Extensions
{
    /*
     *
     * This class detects and decodes big-endian Unicode strings.
     * 
     */

    internal static class UnicodeHelper
    {

        // Returns true if the given string contains a character that does not fit in a single byte
        internal static bool RequiresUnicode(string text)
        {
            byte[] textBytes = Encoding.BigEndianUnicode.GetBytes(text);

            int byteIndex = 0;
            // Even indices hold each UTF-16 unit's high byte. A nonzero one means a character
            // above 0xFF, every surrogate half included. Empty text returns false.
            while (byteIndex < textBytes.Length) //Go through the high bytes of the array
            {
                if (textBytes[byteIndex] > 0)
                {
                    return true;
                }

                byteIndex += 2;
            }

            return false;
        }

        // Decodes a marked string whose characters each hold one byte of big-endian Unicode text
        internal static string DecodeBigEndianUnicode(string text)
        {
            if (text.StartsWith("\u00FE\u00FF", StringComparison.Ordinal))
            {
                StringBuilder textString = new StringBuilder();

                int currentCharacter = 2;
                while (currentCharacter < text.Length)
                {
                    // The cast keeps only the low eight bits, so each character stands for one
                    // byte: characters 0x00 then 0x41 decode to "A".
                    byte firstByte = (byte)text[currentCharacter];
                    byte secondByte = 0x00;
                    byte[] encodedCharacterArray;
                    string currentCharacterString;
                    bool secondByteCoreLocation = (currentCharacter + 1) < text.Length;

                    // An odd trailing character is paired with a zero low byte.
                    if (secondByteCoreLocation)
                    {
                        secondByte = (byte)text[(currentCharacter + 1)];
                    }

                    encodedCharacterArray = new byte[] { firstByte, secondByte };
                    currentCharacterString = Encoding.BigEndianUnicode.GetString(encodedCharacterArray);

                    textString.Append(currentCharacterString);

                    currentCharacter += 2;
                }

                return textString.ToString();
            }

            // Text without the marker is returned unchanged.
            return text;  
        }
    }
}
