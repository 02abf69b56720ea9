/*
 * Computes a seeded, non-cryptographic hash over raw bytes behind a pointer, keeping all state in
 * two 32-bit words. ComputeHash64 adds the input to the low word piece by piece, stirs both words
 * with Mix after each addition, and packs them into 64 bits. ComputeHash folds that result to 32
 * bits. GenerateSeed builds a 64-bit seed from a fresh GUID, and DefaultSeed keeps one such seed
 * for the process.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class SeededHash
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static unsafe int ComputeHash(byte* data, int length, ulong seed)
        {
            long hashCode = ComputeHash64(data, length, seed);
            // XORing the shifted value into its own lower part lets both halves of the 64-bit hash
            // affect the int.
            return (int)(hashCode >> ggakdd.aibjvo(36)) ^ (int)hashCode;
        }
        /// <summary>
        /// The caller must pass a non-negative length and at least that many readable bytes at
        /// data, and the pointer-cast reads may be unaligned.
        /// </summary>
        private static unsafe long ComputeHash64(byte* data, int length, ulong seed)
        {
            uint count = (uint)length, block, low = (uint)seed, high = (uint)(seed >> ggakdd.aibjvo(36));
            int offset = ggakdd.aibjvo(0);

            // Each pass reads two 32-bit words from the current block and mixes after each one,
            // then advances offset and lowers count by the block size.
            while (count >= (uint)ggakdd.aibjvo(4))
            {
                block = *(uint*)(data + offset);
                low += block;
                Mix(ref low, ref high);
                block = *(uint*)(data + offset + ggakdd.aibjvo(13));
                low += block;
                Mix(ref low, ref high);
                offset += ggakdd.aibjvo(4);
                count -= (uint)ggakdd.aibjvo(4);
            }
            // Leftover bytes form one final word, ORed with a constant from ggakdd.aibjvo chosen
            // by the leftover count.
            switch (count)
            {
                case 0:
                    block = (uint)ggakdd.aibjvo(64);
                    break;
                case 1:
                    block = data[offset];
                    block |= (uint)ggakdd.aibjvo(215);
                    break;
                case 2:
                    block = *(ushort*)(data + offset);
                    block |= (uint)ggakdd.aibjvo(216);
                    break;
                case 3:
                    block = *(ushort*)(data + offset);
                    block |= (uint)(data + offset)[ggakdd.aibjvo(2)] << ggakdd.aibjvo(35);
                    block |= (uint)ggakdd.aibjvo(670);
                    break;
                // With four or more leftover bytes, a whole 32-bit word is mixed in first and
                // offset advances before the rest is read.
                case 4:
                    block = *(uint*)(data + offset);
                    offset += ggakdd.aibjvo(13);
                    low += block;
                    Mix(ref low, ref high);
                    block = (uint)ggakdd.aibjvo(64);
                    break;
                case 5:
                    block = *(uint*)(data + offset);
                    offset += ggakdd.aibjvo(13);
                    low += block;
                    Mix(ref low, ref high);
                    block = data[offset];
                    block |= (uint)ggakdd.aibjvo(215);
                    break;
                case 6:
                    block = *(uint*)(data + offset);
                    offset += ggakdd.aibjvo(13);
                    low += block;
                    Mix(ref low, ref high);
                    block = *(ushort*)(data + offset);
                    block |= (uint)ggakdd.aibjvo(216);
                    break;
                case 7:
                    block = *(uint*)(data + offset);
                    offset += ggakdd.aibjvo(13);
                    low += block;
                    Mix(ref low, ref high);
                    block = *(ushort*)(data + offset);
                    block |= (uint)(data + offset)[ggakdd.aibjvo(2)] << ggakdd.aibjvo(35);
                    block |= (uint)ggakdd.aibjvo(670);
                    break;
                default:
                    block = 0;
                    break;
            }

            // The final word is added and mixed, then one more Mix runs without input so its last
            // bits spread through both words.
            low += block;
            Mix(ref low, ref high);

            Mix(ref low, ref high);
            // high fills the upper half of the result and low the lower half.
            return (long)high << ggakdd.aibjvo(36) | low;
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void Mix(ref uint low, ref uint high)
        {
            // Works on copies and writes both words back at the end, and each half-round XORs,
            // rotates and adds so each word depends on the other.
            uint first = low, second = high;
            second ^= first;
            first = RotateLeft(first, ggakdd.aibjvo(39));
            first += second;
            second = RotateLeft(second, ggakdd.aibjvo(31));
            second ^= first;
            first = RotateLeft(first, ggakdd.aibjvo(87));
            first += second;
            second = RotateLeft(second, ggakdd.aibjvo(81));
            low = first;
            high = second;
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static uint RotateLeft(uint value, int shift) =>
        value << (shift & ggakdd.aibjvo(91)) | value >> (ggakdd.aibjvo(36) - shift & ggakdd.aibjvo(91));
        private static string Reverse(string text)
        {
            char[] chars = text.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }
        public static ulong GenerateSeed() {
            Guid guid = Guid.NewGuid();
            string text = guid.ToString();
            string reversed = Reverse(text);
            // The upper word comes from the hash code of the GUID text and the lower word from the
            // hash code of that text reversed.
            uint upper = (uint)text.GetHashCode(), lower = (uint)reversed.GetHashCode();
            return (ulong)upper << ggakdd.aibjvo(36) | (ulong)lower;
        }

        /// <summary>
        /// Computed once when the class initializes, so every caller in a process shares this seed.
        /// </summary>
        public static readonly ulong DefaultSeed = GenerateSeed();
    }
}
