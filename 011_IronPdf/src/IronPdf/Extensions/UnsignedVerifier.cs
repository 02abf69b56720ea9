using System;

namespace IronPdf.Extensions
{

    /// <summary>
    /// Converts a string written in a given alphabet back into a number.
    /// </summary>
    internal static class UnsignedVerifier
    {
        /// <summary>
        /// Converts an encoded string back into a 32-bit integer, if possible.
        /// </summary>
        /// <param name="str">The encoded string.</param>
        /// <param name="characters">The alphabet whose characters serve as digits.</param>
        /// <param name="uInt">The decoded value, or 0 when decoding fails.</param>
        /// <returns>True when the string could be decoded; otherwise false.</returns>
        public static bool Decode(string str, string characters, out int uInt)
        {
            uInt = 0;
            ulong unlong;
            // An empty string succeeds with value 0.
            if (!Decode(str, characters, out unlong))
            {
                return false;
            }
            // The cast is unchecked, so values above int.MaxValue are truncated to their low 32
            // bits instead of failing.
            uInt = (int)unlong;
            return true;
        }

        /// <summary>
        /// Converts an encoded string back into a 64-bit unsigned integer, if possible.
        /// </summary>
        /// <param name="str">The encoded string.</param>
        /// <param name="characters">The alphabet whose characters serve as digits.</param>
        /// <param name="uLong">The decoded value.</param>
        /// <returns>False when a character is not part of the alphabet or the value overflows; otherwise true.</returns>
        public static bool Decode(string str, string characters, out ulong uLong)
        {
            // The base is the alphabet length, the inverse of UnsignedEncoder.Encode with the same
            // alphabet.
            ulong numberOfChars = (ulong)characters.Length;
            uLong = 0;
            for (int index = 0; index < str.Length; index++)
            {
                // If the alphabet repeats a character, IndexOf returns its first position.
                int baseConvert = characters.IndexOf(str[index]);
                if (baseConvert < 0)
                {
                    return false;
                }
                try
                {
                    // Overflow in either step means the value exceeds ulong.MaxValue; it is
                    // reported as false, leaving uLong holding the partial value accumulated so
                    // far.
                    uLong = checked(uLong * numberOfChars);
                    uLong = checked(uLong + (uint)baseConvert);
                }
                catch (OverflowException)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
