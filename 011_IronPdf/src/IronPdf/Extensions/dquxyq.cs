/*
 * Derives 64-bit values from a seed and raw bytes, or from random GUID text. Hash64 adds input
 * words into a pair of 32-bit words and scrambles them after each addition with Mix, which uses
 * RotateLeft. Hash32 folds the 64-bit result down to an int. Separately, yhpjcc combines string
 * hash codes of a new GUID and its reversal, and bmgier stores one such value when the class is
 * first initialized.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    static class dquxyq
    {
        # region Combined Implementation

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        static unsafe int Hash32(byte* data, int length, ulong seed)
        {
            long num = Hash64(data, length, seed);
            // The int cast keeps only the low 32 bits of each operand, so the shifted upper part
            // is XORed with the low part.
            return (int)(num >> (dquyjj.rdaihh(36))) ^ (int)num;
        }

        static unsafe long Hash64(byte* data, int length, ulong seed)
        {
            // l counts the bytes still to consume, h and k are the two state words seeded from the
            // low and shifted parts of seed, and offset walks forward through data.
            uint l = (uint)length;
            uint h = (uint)seed;
            uint k = (uint)(seed >> (dquyjj.rdaihh(36)));
            int offset = dquyjj.rdaihh(0);

            for (; l >= (uint)dquyjj.rdaihh(4); l -= (uint)dquyjj.rdaihh(4))
            {
                // Each pass reads two 4-byte words, one at offset and one further along, and runs
                // Mix after each addition.
                h += *(uint*)(data + offset);
                Mix(ref h, ref k);
                h += *(uint*)(data + offset + (dquyjj.rdaihh(13)));
                Mix(ref h, ref k);
                offset += dquyjj.rdaihh(4);
            }

            // Leftover bytes that the loop did not consume are folded into h here, each case ORing
            // a constant into the tail value.
            switch (l)
            {
                case 0u:
                    h += (uint)dquyjj.rdaihh(47);
                    break;
                case 1u:
                    h += (uint)(dquyjj.rdaihh(2105) | data[offset]);
                    break;
                case 2u:
                    h += (uint)(dquyjj.rdaihh(1186) | *(ushort*)(data + offset));
                    break;
                case 3u:
                    h += (uint)dquyjj.rdaihh(2127) | (uint)(data + offset)[(dquyjj.rdaihh(2))] << dquyjj.rdaihh(35) | *(ushort*)(data + offset);
                    break;
                case 4u:
                    h += *(uint*)(data + offset);
                    Mix(ref h, ref k);
                    h += (uint)dquyjj.rdaihh(47);
                    break;
                case 5u:
                    h += *(uint*)(data + offset);
                    offset += dquyjj.rdaihh(13);
                    Mix(ref h, ref k);
                    h += (uint)(dquyjj.rdaihh(2105) | data[offset]);
                    break;
                case 6u:
                    h += *(uint*)(data + offset);
                    offset += dquyjj.rdaihh(13);
                    Mix(ref h, ref k);
                    h += (uint)(dquyjj.rdaihh(1186) | *(ushort*)(data + offset));
                    break;
                case 7u:
                    h += *(uint*)(data + offset);
                    offset += dquyjj.rdaihh(13);
                    Mix(ref h, ref k);
                    h += (uint)dquyjj.rdaihh(2127) | (uint)(data + offset)[(dquyjj.rdaihh(2))] << dquyjj.rdaihh(35) | *(ushort*)(data + offset);
                    break;
            }

            // Two extra Mix rounds spread the last additions through both words before they are
            // combined.
            Mix(ref h, ref k);
            Mix(ref h, ref k);

            // h is unsigned, so widening it zero-fills the upper bits and leaves k's shifted bits
            // intact.
            return (((long)k) << (dquyjj.rdaihh(36))) | h;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        static void Mix(ref uint low, ref uint high)
        {
            uint a = low;
            uint b = high;

            // Each step mixes one word into the other by XOR or addition and then rotates it, so
            // every output bit depends on both inputs.
            b ^= a;
            a = RotateLeft(a, dquyjj.rdaihh(55));
            a += b;
            b = RotateLeft(b, dquyjj.rdaihh(31));
            b ^= a;
            a = RotateLeft(a, dquyjj.rdaihh(90));
            a += b;
            b = RotateLeft(b, dquyjj.rdaihh(83));

            low = a;
            high = b;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        static uint RotateLeft(uint value, int count)
        {
            // Both shift amounts are masked with the same value, so the left and right parts of
            // the rotation stay paired.
            return (value << (count & (dquyjj.rdaihh(94)))) | (value >> ((dquyjj.rdaihh(36)) - count & (dquyjj.rdaihh(94))));
        }
        # endregion

        /// <summary>
        /// Reverses a string.
        /// </summary>
        static string Reverse(string text)
        {
            char[] chars = text.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }

        /// <summary>
        /// The hash is a 64-bit number that is the result of combining two 32-bit hashes together.
        /// </summary>
        public static ulong yhpjcc()
        {
            // A new GUID on each call makes every result different and not repeatable.
            Guid guid = Guid.NewGuid();

            string text = guid.ToString();
            string reversed = Reverse(text);
            // Casting through uint prevents sign extension: a hash of -1 becomes
            // 0x00000000FFFFFFFF rather than all ones.
            ulong high = (uint)text.GetHashCode();
            ulong low = (uint)reversed.GetHashCode();

            return (high << (dquyjj.rdaihh(36))) | low;
        }

        /// <summary>
        /// Computed once during type initialization and unchanged for the rest of the process.
        /// </summary>
        public static readonly ulong bmgier = yhpjcc();
    }
}
