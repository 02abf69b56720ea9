/*
 * Derives short fingerprint strings and one integer from an input string with multiply-and-add
 * hashes over its characters, each variant using its own seed and multiplier. Several variants mix
 * elements of extendedInitVector into the seed, the per-character step or the final value, so
 * callers must pass an array long enough for the indices each one reads. String results come
 * either from KeyEncoding.Encode over the machine-order bytes of the 64-bit hash or from
 * ulong.ToString with a format string; a fixed suffix is then appended before a fixed-length
 * Substring is taken. ulong overflow wraps in the default unchecked context.
 */
using System;
namespace Iron.Pdf.Extensions
{
    internal static class HashingUtility
    {
        /// <summary>
        /// The XOR with a vector element touches only the final hash, so it changes the output
        /// without affecting the character loop.
        /// </summary>
        public static string ComputeXorHash(string input, int[] extendedInitVector)
        {
            ulong hash = (ulong)hsuigx.kkdmsz(0);
            for (int i = hsuigx.kkdmsy(1); i < input.Length; i += hsuigx.kkdmsy(0))
            {
                hash += input[i];
                hash *= (ulong)hsuigx.kkdmsz(1);
            }
            return (KeyEncoding.Encode(BitConverter.GetBytes(hash ^ (ulong)extendedInitVector[hsuigx.kkdmsy(0)]), false) + hsuigw.kkdmsv(93022)).Substring(hsuigx.kkdmsy(1), hsuigx.kkdmsy(7));
        }
        /// <summary>
        /// Walks the input from its end toward its start, so the same characters in a different
        /// order give a different hash.
        /// </summary>
        public static string ComputeReverseHash(string input)
        {
            ulong hash = (ulong)hsuigx.kkdmsz(2);
            for (int i = hsuigx.kkdmsy(1); i < input.Length; i += hsuigx.kkdmsy(0))
            {
                hash += input[input.Length - hsuigx.kkdmsy(0) - i];
                hash *= (ulong)hsuigx.kkdmsz(3);
            }
            return (KeyEncoding.Encode(BitConverter.GetBytes(hash), false) + hsuigw.kkdmsv(92961)).Substring(hsuigx.kkdmsy(1), hsuigx.kkdmsy(7));
        }
        public static string ComputeFormattedHash(string input)
        {
            ulong hash = (ulong)hsuigx.kkdmsz(4);
            for (int i = hsuigx.kkdmsy(1); i < input.Length; i += hsuigx.kkdmsy(0))
            {
                hash += input[i];
                hash *= (ulong)hsuigx.kkdmsz(5);
            }
            // Uses a .NET numeric format string instead of KeyEncoding, then keeps a fixed-length
            // slice of the formatted text.
            return (hash.ToString(hsuigw.kkdmsv(92937)) + hsuigw.kkdmsv(92956)).Substring(hsuigx.kkdmsy(1), hsuigx.kkdmsy(30));
        }
        public static string ComputeSeededHash(string input, int[] extendedInitVector)
        {
            // The seed is offset by one vector element, so the same input gives different results
            // for different vectors.
            ulong hash = (ulong)hsuigx.kkdmsz(6) + (ulong)extendedInitVector[hsuigx.kkdmsy(4)];
            for (int i = hsuigx.kkdmsy(1); i < input.Length; i += hsuigx.kkdmsy(0))
            {
                hash += input[i];
                hash *= (ulong)hsuigx.kkdmsz(7);
            }
            return (hash.ToString(hsuigw.kkdmsv(93163)) + hsuigw.kkdmsv(93182)).Substring(hsuigx.kkdmsy(1), hsuigx.kkdmsy(18));
        }
        public static string ComputeVectorHash(string input, int[] extendedInitVector)
        {
            ulong hash = (ulong)hsuigx.kkdmsz(8);
            for (int i = hsuigx.kkdmsy(1); i < input.Length; i += hsuigx.kkdmsy(0))
            {
                // The same vector element is added before every character, so it is mixed in once
                // per character rather than once overall.
                hash += ((ulong)extendedInitVector[hsuigx.kkdmsy(1)]);
                hash += input[i];
                hash *= (ulong)hsuigx.kkdmsz(9);
            }
            return (KeyEncoding.Encode(BitConverter.GetBytes(hash), false) + hsuigw.kkdmsv(93175)).Substring(hsuigx.kkdmsy(1), hsuigx.kkdmsy(7));
        }
        public static string ComputeOffsetHash(string input, int[] extendedInitVector)
        {
            // The seed is shifted by the difference of two vector elements; if the subtracted
            // element is larger, the ulong value wraps instead of going negative.
            ulong hash = (ulong)hsuigx.kkdmsz(6) + ((ulong)extendedInitVector[hsuigx.kkdmsy(4)]) - ((ulong)extendedInitVector[hsuigx.kkdmsy(1)]);
            for (int i = hsuigx.kkdmsy(1); i < input.Length; i += hsuigx.kkdmsy(0))
            {
                hash += input[i];
                hash *= (ulong)hsuigx.kkdmsz(10);
            }
            return (KeyEncoding.Encode(BitConverter.GetBytes(hash), false) + hsuigw.kkdmsv(93135)).Substring(hsuigx.kkdmsy(1), hsuigx.kkdmsy(7));
        }
        public static int ComputeIntHash(string input, int[] extendedInitVector)
        {
            ulong hash = (ulong)hsuigx.kkdmsz(11);
            for (int i = hsuigx.kkdmsy(1); i < input.Length; i += hsuigx.kkdmsy(0))
            {
                // Advances i one extra step when i modulo the first vector element equals a
                // constant, so some characters are skipped; a zero element throws
                // DivideByZeroException.
                i += i % extendedInitVector[hsuigx.kkdmsy(0)] == hsuigx.kkdmsy(1) ? 1 : 0;
                hash += input[input.Length - hsuigx.kkdmsy(0) - i];
                hash *= (ulong)hsuigx.kkdmsz(12);
            }
            // The int cast keeps the low 32 bits, and Math.Abs throws OverflowException if those
            // bits equal int.MinValue.
            return Math.Abs((int)hash);
        }
    }
}
