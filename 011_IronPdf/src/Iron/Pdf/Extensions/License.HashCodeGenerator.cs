/*
 * Provides several string hashes, each starting from a fixed seed and then adding every
 * character's code and multiplying by a constant in a 64-bit unsigned loop, where overflow wraps
 * silently. They differ in seed, multiplier, traversal direction and how the salt array enters.
 * Some return the first 7 characters of Base32Encode applied to the hash's 8 bytes from
 * BitConverter.GetBytes; others return the hash's hex digits with "HV" appended, cut to a fixed
 * length.
 */
using System;

namespace Iron.Pdf.Extensions
{
    static class HashCodeGenerator
    {
        /// <summary>
        /// salt[1] is used only at the end, XORed into the hash before encoding, so salt needs at
        /// least two elements.
        /// </summary>
        public static string Hash1(string s, int[] salt)
        {
            ulong hash = 195686245;
            foreach (var i in s)
            {
                hash += i;
                hash = hash * 1267843;
            }

            return (KeyGeneratorUtilities.Base32Encode(BitConverter.GetBytes(hash ^ (ulong)salt[1])) + "").Substring(0, 7);
        }

        public static string Hash2(string s)
        {
            ulong hash = 367200;
            for (var i = 0; i < s.Length; i++)
            {
                // Walks the string from its last character back to its first and takes no salt.
                hash += s[s.Length - 1 - i];
                hash = hash * 123456;
            }

            return (KeyGeneratorUtilities.Base32Encode(BitConverter.GetBytes(hash)) + "").Substring(0, 7);
        }

        public static string Hash12(string s)
        {
            ulong hash = 192339;
            for (var i = 0; i < s.Length; i++)
            {
                hash += s[i];
                hash = hash * 39123;
            }

            return (hash.ToString("X") + "HV").Substring(0, 30);
        }

        public static string Hash3(string s, int[] salt)
        {
            // salt[3] shifts the seed, so salt needs at least four elements; the result keeps 8
            // characters of the hex digits plus "HV".
            ulong hash = 9012345 + (ulong)salt[3];
            for (var i = 0; i < s.Length; i++)
            {
                hash += s[i];
                hash = hash * 21248;
            }

            return (hash.ToString("X") + "HV").Substring(0, 8);
        }



        public static string Hash4(string s, int[] salt)
        {
            ulong hash = 6582342;
            for (var i = 0; i < s.Length; i++)
            {
                // salt[0] is added before every character, so its effect grows with string length;
                // an empty string encodes the seed alone.
                hash += (ulong)salt[0];
                hash += s[i];
                hash = hash * 68925;
            }

            return (KeyGeneratorUtilities.Base32Encode(BitConverter.GetBytes(hash)) + "").Substring(0, 7);
        }

        public static string Hash5(string s, int[] salt)
        {
            // The seed adds salt[3] and subtracts salt[0] in unsigned arithmetic, so a negative
            // salt value or difference wraps modulo 2^64.
            ulong hash = 9012345 + (ulong)salt[3] - (ulong)salt[0];
            for (var i = 0; i < s.Length; i++)
            {
                hash += s[i];
                hash = hash * 125167;
            }

            return (KeyGeneratorUtilities.Base32Encode(BitConverter.GetBytes(hash)) + "").Substring(0, 7);
        }

        /// <summary>
        /// Reads characters from the end backwards, casts the 64-bit result to int, keeping only
        /// its low 32 bits, and returns the absolute value.
        /// </summary>
        public static int Hash13(string s, int[] salt)
        {
            ulong fnv32a_init = 11197873;
            for (var i = 0; i < s.Length; i++)
            {
                i += i % salt[1] == 0 ? 1 : 0;
                fnv32a_init += s[s.Length - 1 - i];
                fnv32a_init *= 15823;
            }

            return Math.Abs((int)fnv32a_init);
        }
    }
}
