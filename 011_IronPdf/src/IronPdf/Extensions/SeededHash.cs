/*
 * Computes a seeded hash over a raw byte buffer. ComputeHash64 splits the seed into two 32-bit
 * state words. It adds the input to the low word in blocks, stirring both words with Mix after
 * each addition, then folds in the leftover bytes and mixes twice more. Finally it joins the two
 * words into a 64-bit result, which ComputeHash32 folds to an int. DefaultSeed is made once per
 * process from a fresh GUID.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class SeededHash
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private unsafe static int ComputeHash32(byte* data, int length, ulong seed)
        {
            long hash = SeededHash.ComputeHash64(data, length, seed);
            return (int)(hash >> esyylg.vnctql(37)) ^ (int)hash;
        }

        private unsafe static long ComputeHash64(byte* data, int length, ulong seed)
        {
            // The caller must pass a pointer to at least length readable bytes; every read below
            // is an unchecked, possibly unaligned pointer load.
            uint remaining = (uint)length;
            uint low = (uint)seed;
            uint high = (uint)(seed >> esyylg.vnctql(37));
            int offset = esyylg.vnctql(0);

            // Each pass adds two word reads into low, calling Mix after each, and advances offset
            // by the same step that is taken off remaining.
            for (; remaining >= (uint)esyylg.vnctql(7); remaining -= (uint)esyylg.vnctql(7))
            {
                low += *(uint*)(data + offset);
                Mix(ref low, ref high);
                low += *(uint*)(data + offset + esyylg.vnctql(1));
                Mix(ref low, ref high);
                offset += esyylg.vnctql(7);
            }

            // Each leftover count adds its own mix of tail bytes and a constant to low; counts
            // with a whole word left first add that word and Mix.
            switch (remaining)
            {
                case 0:
                    low += (uint)esyylg.vnctql(60);
                    break;
                case 1:
                    low += (uint)(esyylg.vnctql(2090) | data[offset]);
                    break;
                case 2:
                    low += (uint)(esyylg.vnctql(1172) | *(ushort*)(data + offset));
                    break;
                case 3:
                    low += (uint)esyylg.vnctql(2112) | (uint)(data + offset)[esyylg.vnctql(4)] << esyylg.vnctql(36) | (uint)*(ushort*)(data + offset);
                    break;
                case 4:
                    low += *(uint*)(data + offset);
                    Mix(ref low, ref high);
                    low += (uint)esyylg.vnctql(60);
                    break;
                case 5:
                    low += *(uint*)(data + offset);
                    offset += esyylg.vnctql(1);
                    Mix(ref low, ref high);
                    low += (uint)(esyylg.vnctql(2090) | data[offset]);
                    break;
                case 6:
                    low += *(uint*)(data + offset);
                    offset += esyylg.vnctql(1);
                    Mix(ref low, ref high);
                    low += (uint)(esyylg.vnctql(1172) | *(ushort*)(data + offset));
                    break;
                case 7:
                    low += *(uint*)(data + offset);
                    offset += esyylg.vnctql(1);
                    Mix(ref low, ref high);
                    low += (uint)esyylg.vnctql(2112) | (uint)(data + offset)[esyylg.vnctql(4)] << esyylg.vnctql(36) | (uint)*(ushort*)(data + offset);
                    break;
            }

            // Two final Mix rounds spread the last additions over both words before high is placed
            // above low in the result.
            Mix(ref low, ref high);
            Mix(ref low, ref high);
            return (long)high << esyylg.vnctql(37) | low;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void Mix(ref uint low, ref uint high)
        {
            uint a = low;
            uint b = high;

            b ^= a;
            a = SeededHash.RotateLeft(a, esyylg.vnctql(46));
            a += b;
            b = SeededHash.RotateLeft(b, esyylg.vnctql(32));
            b ^= a;
            a = SeededHash.RotateLeft(a, esyylg.vnctql(84));
            a += b;
            b = SeededHash.RotateLeft(b, esyylg.vnctql(77));

            low = a;
            high = b;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static uint RotateLeft(uint value, int count)
        {
            return (value << (count & esyylg.vnctql(88))) | (value >> ((esyylg.vnctql(37) - count) & esyylg.vnctql(88)));
        }

        private static string Reverse(string text)
        {
            char[] chars = text.ToCharArray();
            Array.Reverse((Array)chars);
            return new string(chars);
        }

        /// <summary>
        /// Puts the string hashes of a new GUID's text and of that text reversed into the upper and
        /// lower halves of a 64-bit seed.
        /// </summary>
        public static ulong CreateSeed()
        {
            Guid guid = Guid.NewGuid();
            string text = guid.ToString();
            string reversed = Reverse(text);
            // Each hash passes through uint first so a negative int is not sign-extended over the
            // other half.
            ulong high = (uint)text.GetHashCode();
            ulong low = (uint)reversed.GetHashCode();
            return high << esyylg.vnctql(37) | low;
        }

        /// <summary>
        /// Set once during type initialization, so hashes using it match only within one process.
        /// </summary>
        public readonly static ulong DefaultSeed = SeededHash.CreateSeed();
    }
}
