/*
 * Computes a seeded 64-bit Marvin hash over a raw byte buffer and folds it to 32 bits in
 * ComputeHash32. The 64-bit seed is split into two 32-bit state words, p0 and p1. The scalar
 * routine adds the input to p0 four bytes at a time and mixes both words through Block after each
 * add. It then adds a marker-padded tail word and finishes with two more Block rounds. DefaultSeed
 * is produced once, when the type initializes, by GenerateSeed from a fresh GUID.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal static partial class Marvin
	{
        /// <summary>
        /// Folds the 64-bit result to 32 bits by XORing the high half (p1) with the low half (p0);
        /// for example 0x00000001_00000003 gives 1 ^ 3 = 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static unsafe int ComputeHash32(byte* data, int count, ulong seed) {
            long hash = ComputeHash32_Scalar(data, count, seed);
            return (int)(hash >> 32) ^ (int)hash;
        }

        // This implementation uses scalar instructions to perform the Marvin hash.
        private static unsafe long ComputeHash32_Scalar(byte* data, int count, ulong seed)
        {
            // Checked only in debug builds; the caller must also make count bytes readable from
            // data, since the loop and the tail read that many bytes through the pointer.
            Debug.Assert(data != null);

            // The seed's low 32 bits start p0 and its high 32 bits start p1.
            uint p0 = (uint)seed;
            uint p1 = (uint)(seed >> 32);

            byte* bytes = data;
            uint byteCount = (uint)count;

            // Each pass consumes eight bytes as two 4-byte words, adding each to p0 before one
            // Block round; a 20-byte input makes two passes and leaves 4 bytes for the switch.
            while (byteCount >= sizeof(uint) * 2)
            {
                p0 += *(uint*)bytes;
                Block(ref p0, ref p1);

                p0 += *(uint*)(bytes + sizeof(uint));
                Block(ref p0, ref p1);

                bytes += sizeof(uint) * 2;
                byteCount -= sizeof(uint) * 2;
            }

            // After the loop 0 to 7 bytes remain. The last partial word gets a 0x80 marker byte
            // right after the data, so inputs that differ only by trailing zero bytes still hash
            // differently. For example, two bytes give 0x800000 | data and three bytes give 0x80000000
            // | data.
            switch (byteCount)
            {
                // Four bytes: a full word, then a tail word that holds only the marker, the same
                // padding as case 0.
                case 4:
                    p0 += *(uint*)bytes;
                    Block(ref p0, ref p1);
                    p0 += (uint)0x80;
                    break;

                // Five bytes: a full word, then the single byte with the marker just above it, so
                // 0xAB becomes 0x80AB.
                case 5:
                    p0 += *(uint*)bytes;
                    bytes += sizeof(uint);
                    Block(ref p0, ref p1);
                    p0 += (uint)(bytes[0] | 0x8000);
                    break;

                case 6:
                    p0 += *(uint*)bytes;
                    bytes += sizeof(uint);
                    Block(ref p0, ref p1);
                    p0 += (uint)(*(ushort*)bytes | 0x800000);
                    break;

                case 7:
                    p0 += *(uint*)bytes;
                    bytes += sizeof(uint);
                    Block(ref p0, ref p1);
                    p0 += 0x80000000u | ((uint)bytes[2] << 16) | *(ushort*)bytes;
                    break;

                case 3:
                    p0 += 0x80000000u | ((uint)bytes[2] << 16) | *(ushort*)bytes;
                    break;

                case 2:
                    p0 += (uint)(*(ushort*)bytes | 0x800000);
                    break;

                case 1:
                    p0 += (uint)(bytes[0] | 0x8000);
                    break;

                case 0:
                    p0 += (uint)0x80;
                    break;
            }

            // Two final Block rounds after the tail word is added mix it into both state words.
            Block(ref p0, ref p1);
            Block(ref p0, ref p1);

            // p1 forms the high half and p0 the low half of the returned value.
            return ((long)p1 << 32) | p0;
        }

        /// <summary>
        /// Masking both shift counts with 31 keeps them in 0..31; shift 0 returns value unchanged,
        /// and shift 8 turns 0x12345678 into 0x34567812.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static uint RotateLeft(uint value, int shift)
            => (value << (shift & 0b11111)) | (value >> ((32 - shift) & 0b11111));

        private static string ReverseString(string str)
        {
            char[] charArray = str.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        /// <summary>
        /// Hashes a new GUID's text and that text reversed with string.GetHashCode, placing the
        /// first hash in the high 32 bits and the second in the low 32 bits.
        /// </summary>
        public static ulong GenerateSeed()
        {
            Guid guid = Guid.NewGuid();
            string guidString = guid.ToString();

            string reversed = ReverseString(guidString);

            uint part1 = (uint)guidString.GetHashCode();
            uint part2 = (uint)reversed.GetHashCode();
            return ((ulong)part1 << 32) | part2;
        }

        /// <summary>
        /// Computed once when the class is initialized, so every use in the process shares one
        /// seed.
        /// </summary>
        public static readonly ulong DefaultSeed = GenerateSeed();
	}
}
