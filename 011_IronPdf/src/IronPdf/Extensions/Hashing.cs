/*
 * Computes a seeded 64-bit hash of a raw byte buffer, can fold it to 32 bits, and supplies a
 * random seed. MurMurHash3B feeds the key to UMix four bytes at a time, pads the last zero to
 * seven bytes with a marker bit, mixes twice more and packs both halves. MurMurHash3A XORs those
 * halves. DefaultHashSeed is built once per process from a new Guid.
 */
using System;

namespace IronPdf.Extensions
{
    static partial class Hashing
    {
        /// <summary>
        /// The caller must ensure key points to at least len readable bytes; multi-byte reads use
        /// the platform's byte order, so results can differ between big- and little-endian
        /// machines.
        /// </summary>
        private static unsafe long MurMurHash3B(byte* key, int len, ulong seed)
        {
            var length = (uint)len;
            var currentIndex = 0;

            var hash1 = (uint)(seed);
            var hash2 = (uint)(seed >> 32);

            while (length >= 8)
            {
                hash1 += *(uint*)((byte*)key + currentIndex);
                UMix(ref hash1, ref hash2);

                hash1 += *(uint*)((byte*)key + currentIndex + 4);
                UMix(ref hash1, ref hash2);

                currentIndex += 8;
                length -= 8;
            }

            // The leftover count is 0 to 7. Cases 5 to 7 take a full word, mix, and fall into
            // cases 1 to 3, and case 4 falls into 0. For example, len 13 runs the loop once and
            // leaves 5, so bytes 8 to 11 are added and mixed, then byte 12 is added with a 0x8000
            // marker.
            switch (length)
            {
                case 4:
                    hash1 += *(uint*)((byte*)key + currentIndex);
                    UMix(ref hash1, ref hash2);
                    goto case 0;
                case 0:
                    hash1 += 0x80u;
                    break;
                case 3:
                    hash1 += 0x80000000u | (uint)*((byte*)key + currentIndex + 2) << 16 | *(ushort*)((byte*)key + currentIndex);
                    break;
                case 2:
                    hash1 += (uint)(*(ushort*)((byte*)key + currentIndex) | 0x800000);
                    break;
                case 1:
                    hash1 += (uint)(*((byte*)key + currentIndex) | 0x8000);
                    break;
                case 7:
                    hash1 += (uint)(*(uint*)((byte*)key + currentIndex));
                    currentIndex += 4;
                    UMix(ref hash1, ref hash2);
                    goto case 3;
                case 6:
                    hash1 += (uint)(*(uint*)((byte*)key + currentIndex));
                    currentIndex += 4;
                    UMix(ref hash1, ref hash2);
                    goto case 2;
                case 5:
                    hash1 += (uint)(*(uint*)((byte*)key + currentIndex));
                    currentIndex += 4;
                    UMix(ref hash1, ref hash2);
                    goto case 1;
            }

            UMix(ref hash1, ref hash2);
            UMix(ref hash1, ref hash2);

            // hash2 fills the high 32 bits and hash1 the low 32.
            return (long)hash2 << 32 | hash1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static unsafe int MurMurHash3A(byte* key, int len, ulong seed)
        {
            var hash = MurMurHash3B(key, len, seed);
            // XORs the high and low 32-bit halves into the int result.
            return (int)((hash >> 32) ^ (int)hash);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        static uint RotateLeft(uint x, int n)
        {
            // The shift count is masked to 0 to 31, so an n of 0 or 32 returns x unchanged instead
            // of shifting by 32.
            return (x << (n & 31)) | (x >> (32 - n & 31));
        }
        public static ulong CalculateGuidHashString()
        {
            var guid = Guid.NewGuid();
            var guidString = guid.ToString();
            var reversedGuidString = ReverseString(guidString);
            var reversedHashCode = (uint)reversedGuidString.GetHashCode();
            var guidHashCode = (uint)guidString.GetHashCode();
            // Puts the hash code of the Guid text in the high half and the hash code of that text
            // reversed in the low half; each call starts from a fresh Guid.
            return (ulong)guidHashCode << 32 | reversedHashCode;
        }
        private static string ReverseString(string value)
        {
            var charArray = value.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        /// <summary>
        /// Set once during type initialization, so every use within one process shares the same
        /// seed.
        /// </summary>
        public static readonly ulong DefaultHashSeed = CalculateGuidHashString();
    }
}
