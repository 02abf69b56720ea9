/*
 * Converts numbers to and from strings written in a caller-supplied digit alphabet, where the
 * key's length is the radix and each character's position in the key is its digit value. The int
 * overloads convert to and from the ulong versions, which do the work.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Base36 encoder/decoder 
    /// </summary>
    internal static class Base36
    {
        internal static string Encode(int value, string key)
        {
            return Encode((ulong)value, key);
        }

        internal static string Encode(ulong value, string key)
        {
            var keyLen = (ulong)key.Length;

            var result = new StringBuilder();
            ulong remainder;
            // A do-while runs at least once, so zero encodes as the single character key[0] rather
            // than an empty string.
            do
            {
                remainder = value % keyLen;
                // Digits come out least significant first, so each is inserted at the front. With
                // a 36-character key, 37 gives remainder 1, then value 1 gives remainder 1:
                // key[1]key[1].
                result.Insert(0, key[(int) remainder]);
            } while ((value = (value - remainder) / keyLen) > 0);

            return result.ToString();
        }

        internal static bool Decode(string value, string key, out int intOut)
        {
            ulong ulongOut;

            intOut = 0;

            if (Decode(value, key, out ulongOut))
            {
                intOut = (int) ulongOut;
                return true;
            }

            return false;

        }

        internal static bool Decode(string value, string key, out ulong ulongOut)
        {
            ulong keyLen = (ulong) key.Length;
            var charIndex = 0;

            ulongOut = 0;
            while (charIndex < value.Length)
            {
                // IndexOf returns the first match, so a character repeated in the key always
                // decodes to its earliest position.
                var keyIndex = key.IndexOf(value[charIndex]);
                if (keyIndex < 0)
                {
                    return false;
                }

                try
                {
                    // Checked arithmetic turns overflow past ulong.MaxValue into a false result.
                    // An empty string skips the loop and returns true with 0.
                    ulongOut = checked(ulongOut * keyLen);
                    ulongOut = checked(ulongOut + (uint) keyIndex);
                }
                catch (OverflowException)
                {
                    return false;
                }

                ++charIndex;
            }
            return true;
        }

    }
}
