/*
 * Reduces a string to short codes. Each method folds the characters into an unsigned 64-bit value
 * with add-then-multiply steps, starting from a constant of uticfw.mwxvrg, and some also mix in
 * entries of numbers. The base32 variants encode the value's eight bytes with Base32Encoding,
 * append a suffix string and keep a fixed-length prefix. The decimal variants format the value
 * with a format string before doing the same. Arithmetic is unchecked by default, so the value
 * wraps modulo 2^64.
 */
using System;
using Iron.Pdf.Extensions;

namespace Iron.Pdf.Extensions
{
    internal static class HashGenerator
    {
        #region Base Hashes

        public static string Hash(string seed, int[] numbers)
        {
            ulong hash = (ulong)uticfw.mwxvrg(0);

            for (var i = 0; i < seed.Length; ++i)
            {
                hash += seed[i];
                hash *= (ulong)uticfw.mwxvrg(1);
            }

            // Only numbers[1] is used here, XORed in after the loop. The suffix is appended before
            // Substring, which throws if the combined string is shorter than the requested length.
            var base32 = Base32Encoding.Encode(BitConverter.GetBytes(hash ^ (ulong)numbers[1]), false) +
                         uticfv.mwxvrc(174661);
            return base32.Substring(0, uticfw.mwxvrf(8));
        }

        public static string ReverseHash(string seed)
        {
            ulong hash = (ulong)uticfw.mwxvrg(2);

            for (var i = 0; i < seed.Length; ++i)
            {
                // The same fold as Hash, but reading characters from last to first.
                hash += seed[seed.Length - 1 - i];
                hash *= (ulong)uticfw.mwxvrg(3);
            }

            var base32 = Base32Encoding.Encode(BitConverter.GetBytes(hash), false) +
                         uticfv.mwxvrc(174741);
            return base32.Substring(0, uticfw.mwxvrf(8));
        }

        public static string DecimalHash(string seed)
        {
            ulong hash = (ulong)uticfw.mwxvrg(4);
            for (var i = 0; i < seed.Length; ++i)
            {
                hash += seed[i];
                hash *= (ulong)uticfw.mwxvrg(5);
            }

            var base10 = hash.ToString(uticfv.mwxvrc(174907)) + uticfv.mwxvrc(174911);
            return base10.Substring(0, uticfw.mwxvrf(48));
        }

        public static string SeededDecimalHash(string seed, int[] numbers)
        {
            // numbers[3] shifts the starting value, so numbers needs at least four entries or
            // indexing throws.
            ulong hash = (ulong)uticfw.mwxvrg(6) + (ulong)numbers[3];
            for (var i = 0; i < seed.Length; ++i)
            {
                hash += seed[i];
                hash *= (ulong)uticfw.mwxvrg(7);
            }

            var base10 = hash.ToString(uticfv.mwxvrc(174852)) + uticfv.mwxvrc(174858);
            return base10.Substring(0, uticfw.mwxvrf(20));
        }

        #endregion

        #region Enhanced Hashes

        public static string OffsetHash(string seed, int[] numbers)
        {
            ulong hash = (ulong)uticfw.mwxvrg(8);

            for (var i = 0; i < seed.Length; ++i)
            {
                // numbers[0] is added before every character, so its effect grows with the length
                // of the seed.
                hash += (ulong)numbers[0];
                hash += seed[i];
                hash *= (ulong)uticfw.mwxvrg(9);
            }

            var base32 = Base32Encoding.Encode(BitConverter.GetBytes(hash), false) + uticfv.mwxvrc(174945);
            return base32.Substring(0, uticfw.mwxvrf(8));
        }

        public static string SeededHash(string seed, int[] numbers)
        {
            // Negative entries cast to ulong become large values, and the subtraction wraps rather
            // than going negative.
            ulong hash = (ulong)uticfw.mwxvrg(6) + (ulong)numbers[3] - (ulong)numbers[0];
            for (var i = 0; i < seed.Length; ++i)
            {
                hash += seed[i];
                hash *= (ulong)uticfw.mwxvrg(10);
            }

            var base32 = Base32Encoding.Encode(BitConverter.GetBytes(hash), false) +
                         uticfv.mwxvrc(174969);
            return base32.Substring(0, uticfw.mwxvrf(8));
        }

        public static int NumericHash(string seed, int[] numbers)
        {
            ulong hash = (ulong)uticfw.mwxvrg(11);
            for (var i = 0; i < seed.Length; ++i)
            {
                // Indexes divisible by numbers[1] are skipped by bumping i. With numbers[1] = 3
                // and a five-character seed, i goes 0→1 to read seed[3], then 2 to read seed[2],
                // then 3→4 to read seed[0], so the last character is never read; a zero entry
                // throws DivideByZeroException.
                i += i % numbers[1] == 0 ? 1 : 0;
                hash += seed[seed.Length - 1 - i];
                hash *= (ulong)uticfw.mwxvrg(12);
            }

            // The cast keeps the low 32 bits, and Math.Abs throws OverflowException if they equal
            // int.MinValue.
            return Math.Abs((int)hash);
        }

        #endregion
    }
}
