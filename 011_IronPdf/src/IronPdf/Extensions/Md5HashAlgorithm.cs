/*
 * Computes a 128-bit MD5 digest as a HashAlgorithm, so callers can use the usual ComputeHash and
 * TransformBlock entry points. Incoming bytes are gathered in a 64-byte buffer, and each full
 * block is folded into the four-word chaining state by Md5Core.Transform. HashFinal hands the
 * leftover bytes and the total bit length to Md5Core.Finish, which pads the message and runs the
 * last one or two blocks. Initialize must run before hashing starts, which the constructor does;
 * Md5Core.Compute hashes a whole array in one call without touching any instance state.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class Md5HashAlgorithm : HashAlgorithm
    {
        private const UInt32 InitA = 0x67452301;
        private const UInt32 InitB = 0xefcdab89;
        private const UInt32 InitC = 0x98badcfe;
        private const UInt32 InitD = 0x10325476;

        /// <summary>
        /// Chaining value carried from block to block; Transform adds into it after each 64-byte
        /// block.
        /// </summary>
        private Md5Core.Md5State state;
        /// <summary>
        /// Holds bytes that do not yet make a full block; bufferCount stays below 64 between calls.
        /// </summary>
        private byte[] buffer;
        private int bufferCount;
        /// <summary>
        /// Counts bytes, not bits; HashFinal multiplies by 8.
        /// </summary>
        private long totalLength;

        public Md5HashAlgorithm()
        {
            // 128 bits is 16 bytes, the length of the array Finish returns.
            this.HashSizeValue = 128;
            this.Initialize();
        }

        protected override void HashCore(byte[] array, int ibStart, int cbSize)
        {
            int index = 0;
            int count = ibStart;

            // The branch is taken once the pending bytes reach a full block. For example, with
            // bufferCount 10 and cbSize 150, the total is 160 and this branch runs.
            if (this.bufferCount + cbSize > 64 - 1)
            {
                // Tops the buffer up to 64 bytes. In the example, 54 bytes are copied and hashed
                // as the first block.
                Array.Copy(array, count, buffer, bufferCount, 64 - bufferCount);

                Md5Core.Transform(buffer, ref state, 0);

                // index tracks how many input bytes remain unhashed. In the example, 160 - 64 =
                // 96.
                index = cbSize + bufferCount;

                count += (64 - bufferCount);

                index -= 64;

                // Hashes further whole blocks straight from the caller's array at count. In the
                // example, one block runs, leaving index at 32.
                for (; index >= 64; count += 64)
                {
                    Array.Copy(array, count, buffer, 0, 64);

                    Md5Core.Transform(array, ref state, count);

                    index -= 64;
                }

                bufferCount = index;

                // Keeps the tail for the next call or for HashFinal. In the example, 54 + 64 + 32
                // = 150 bytes are accounted for.
                Array.Copy(array, count, buffer, 0, index);
            }
            else
            {
                Array.Copy(array, count, buffer, bufferCount, cbSize);

                bufferCount = cbSize + bufferCount;
            }

            totalLength += cbSize;
        }

        protected override byte[] HashFinal()
        {
            // state is a struct passed by value, so Finish pads a copy and this instance's
            // chaining value is left unchanged.
            HashValue = Md5Core.Finish(buffer, 0, bufferCount, state, totalLength * 8);

            return HashValue;
        }

        public sealed override void Initialize()
        {
            // Reset before hashing new data, so bytes from an earlier message cannot leak into the
            // next digest.
            buffer = new byte[64];

            state = new Md5Core.Md5State
            {
                A = 0x67452301,
                B = 0xefcdab89,
                C = 0x98badcfe,
                D = 0x10325476
            };

            totalLength = 0;
            bufferCount = 0;
        }

        private static class Md5Core
        {
            #region Private Methods

            /// <summary>
            /// Reads 16 little-endian 32-bit words from the 64 bytes at offset, so offset + 64 must
            /// fit in block. For example, bytes 01 02 03 04 become 0x04030201.
            /// </summary>
            private static UInt32[] Decode(byte[] block, int offset)
            {
                if (block == null)
                    throw new ArgumentNullException("");

                UInt32[] numArray = new UInt32[16];

                for (int index = 0; index < 16; ++index)
                {
                    numArray[index] = (UInt32)block[offset + index * 4];

                    numArray[index] += (UInt32)block[offset + index * 4 + 1] << 8;

                    numArray[index] += (UInt32)block[offset + index * 4 + 2] << 16;

                    numArray[index] += (UInt32)block[offset + index * 4 + 3] << 24;
                }

                return numArray;
            }

            private static UInt32 RotateLeft(UInt32 value, int shift)
            {
                // Masking keeps both shift counts in 0..31, so a shift of 0 returns the value
                // unchanged. For example, 0x80000001 rotated by 1 gives 0x00000003.
                return value << (shift & 31) | value >> (32 - shift & 31);
            }

            /// <summary>
            /// Each bit of the mixed value comes from c where b has a 1 bit, and from d otherwise.
            /// </summary>
            private static UInt32 FF(UInt32 a, UInt32 b, UInt32 c, UInt32 d, UInt32 x, int s, UInt32 t)
            {
                return b + RotateLeft(a + (b & c | ~b & d) + x + t, s);
            }

            /// <summary>
            /// Each bit of the mixed value comes from b where d has a 1 bit, and from c otherwise.
            /// </summary>
            private static UInt32 GG(UInt32 a, UInt32 b, UInt32 c, UInt32 d, UInt32 x, int s, UInt32 t)
            {
                return b + RotateLeft(a + (b & d | c & ~d) + x + t, s);
            }

            private static UInt32 HH(UInt32 a, UInt32 b, UInt32 c, UInt32 d, UInt32 x, int s, UInt32 t)
            {
                return b + RotateLeft(a + (b ^ c ^ d) + x + t, s);
            }

            private static UInt32 II(UInt32 a, UInt32 b, UInt32 c, UInt32 d, UInt32 x, int s, UInt32 t)
            {
                return b + RotateLeft(a + (c ^ (b | ~d)) + x + t, s);
            }
            #endregion

            #region Internal Methods

            /// <summary>
            /// Hashes exactly one 64-byte block starting at offset and updates the caller's state
            /// through ref.
            /// </summary>
            internal static void Transform(byte[] block, ref Md5State current, int offset)
            {
                UInt32 a, b, c, d;
                UInt32[] x = Decode(block, offset);

                a = current.A;
                b = current.B;
                c = current.C;
                d = current.D;

                // Each step updates one register and rotates the roles of a, b, c and d. There are
                // four rounds of 16 steps, one for each of FF, GG, HH and II, and each round reads
                // the message words in its own order.
                a = FF(a, b, c, d, x[0], 7, 0xd76aa478);
                d = FF(d, a, b, c, x[1], 12, 0xe8c7b756);
                c = FF(c, d, a, b, x[2], 17, 0x242070db);
                b = FF(b, c, d, a, x[3], 22, 0xc1bdceee);
                a = FF(a, b, c, d, x[4], 7, 0xf57c0faf);
                d = FF(d, a, b, c, x[5], 12, 0x4787c62a);
                c = FF(c, d, a, b, x[6], 17, 0xa8304613);
                b = FF(b, c, d, a, x[7], 22, 0xfd469501);
                a = FF(a, b, c, d, x[8], 7, 0x698098d8);
                d = FF(d, a, b, c, x[9], 12, 0x8b44f7af);
                c = FF(c, d, a, b, x[10], 17, 0xffff5bb1);
                b = FF(b, c, d, a, x[11], 22, 0x895cd7be);
                a = FF(a, b, c, d, x[12], 7, 0x6b901122);
                d = FF(d, a, b, c, x[13], 12, 0xfd987193);
                c = FF(c, d, a, b, x[14], 17, 0xa679438e);
                b = FF(b, c, d, a, x[15], 22, 0x49b40821);
                a = GG(a, b, c, d, x[1], 5, 0xf61e2562);
                d = GG(d, a, b, c, x[6], 9, 0xc040b340);
                c = GG(c, d, a, b, x[11], 14, 0x265e5a51);
                b = GG(b, c, d, a, x[0], 20, 0xe9b6c7aa);
                a = GG(a, b, c, d, x[5], 5, 0xd62f105d);
                d = GG(d, a, b, c, x[10], 9, 0x2441453);
                c = GG(c, d, a, b, x[15], 14, 0xd8a1e681);
                b = GG(b, c, d, a, x[4], 20, 0xe7d3fbc8);
                a = GG(a, b, c, d, x[9], 5, 0x21e1cde6);
                d = GG(d, a, b, c, x[14], 9, 0xc33707d6);
                c = GG(c, d, a, b, x[3], 14, 0xf4d50d87);
                b = GG(b, c, d, a, x[8], 20, 0x455a14ed);
                a = GG(a, b, c, d, x[13], 5, 0xa9e3e905);
                d = GG(d, a, b, c, x[2], 9, 0xfcefa3f8);
                c = GG(c, d, a, b, x[7], 14, 0x676f02d9);
                b = GG(b, c, d, a, x[12], 20, 0x8d2a4c8a);
                a = HH(a, b, c, d, x[5], 4, 0xfffa3942);
                d = HH(d, a, b, c, x[8], 11, 0x8771f681);
                c = HH(c, d, a, b, x[11], 16, 0x6d9d6122);
                b = HH(b, c, d, a, x[14], 23, 0xfde5380c);
                a = HH(a, b, c, d, x[1], 4, 0xa4beea44);
                d = HH(d, a, b, c, x[4], 11, 0x4bdecfa9);
                c = HH(c, d, a, b, x[7], 16, 0xf6bb4b60);
                b = HH(b, c, d, a, x[10], 23, 0xbebfbc70);
                a = HH(a, b, c, d, x[13], 4, 0x289b7ec6);
                d = HH(d, a, b, c, x[0], 11, 0xeaa127fa);
                c = HH(c, d, a, b, x[3], 16, 0xd4ef3085);
                b = HH(b, c, d, a, x[6], 23, 0x4881d05);
                a = HH(a, b, c, d, x[9], 4, 0xd9d4d039);
                d = HH(d, a, b, c, x[12], 11, 0xe6db99e5);
                c = HH(c, d, a, b, x[15], 16, 0x1fa27cf8);
                b = HH(b, c, d, a, x[2], 23, 0xc4ac5665);
                a = II(a, b, c, d, x[0], 6, 0xf4292244);
                d = II(d, a, b, c, x[7], 10, 0x432aff97);
                c = II(c, d, a, b, x[14], 15, 0xab9423a7);
                b = II(b, c, d, a, x[5], 21, 0xfc93a039);
                a = II(a, b, c, d, x[12], 6, 0x655b59c3);
                d = II(d, a, b, c, x[3], 10, 0x8f0ccc92);
                c = II(c, d, a, b, x[10], 15, 0xffeff47d);
                b = II(b, c, d, a, x[1], 21, 0x85845dd1);
                a = II(a, b, c, d, x[8], 6, 0x6fa87e4f);
                d = II(d, a, b, c, x[15], 10, 0xfe2ce6e0);
                c = II(c, d, a, b, x[6], 15, 0xa3014314);
                b = II(b, c, d, a, x[13], 21, 0x4e0811a1);
                a = II(a, b, c, d, x[4], 6, 0xf7537e82);
                d = II(d, a, b, c, x[11], 10, 0xbd3af235);
                c = II(c, d, a, b, x[2], 15, 0x2ad7d2bb);
                b = II(b, c, d, a, x[9], 21, 0xeb86d391);

                // Adds the block result onto the incoming state; the digest needs this
                // feed-forward.
                current.A += a;
                current.B += b;
                current.C += c;
                current.D += d;
            }

            /// <summary>
            /// Pads count (0..63) leftover bytes with a 0x80 byte, zeros and the 64-bit bit length
            /// at bytes 56..63. It returns the final state as 16 bytes in A, B, C, D order.
            /// </summary>
            internal static byte[] Finish(byte[] input, int offset, int count, Md5State current, long bitLength)
            {
                byte[] buffer;
                byte[] array = new byte[64];

                // Written before the copy, but the copy fills only bytes 0..count-1, so the marker
                // survives.
                array[count] = 0x80;

                // With 56 or more leftover bytes, the length field would overlap the data, so a
                // second block holds only zeros and the length. For example, 60 leftover bytes
                // take two Transform calls.
                if (count >= 56)
                {
                    Array.Copy(input, offset, array, 0, count);

                    Transform(array, ref current, 0);

                    array = new byte[64];

                    buffer = BitConverter.GetBytes(bitLength);

                    Array.Copy(buffer, 0, array, 56, 8);

                    Transform(array, ref current, 0);
                }
                else
                {
                    Array.Copy(input, offset, array, 0, count);

                    buffer = BitConverter.GetBytes(bitLength);

                    Array.Copy(buffer, 0, array, 56, 8);

                    Transform(array, ref current, 0);
                }

                byte[] array2 = new byte[16];

                Array.Copy(BitConverter.GetBytes(current.A), 0, array2, 0, 4);
                Array.Copy(BitConverter.GetBytes(current.B), 0, array2, 4, 4);
                Array.Copy(BitConverter.GetBytes(current.C), 0, array2, 8, 4);
                Array.Copy(BitConverter.GetBytes(current.D), 0, array2, 12, 4);

                return array2;
            }

            /// <summary>
            /// Hashes whole 64-byte blocks directly from input, then passes the tail to Finish. For
            /// a 100-byte input, the loop runs once and stops at 64, and Finish gets 36 bytes and a
            /// bit length of 800.
            /// </summary>
            public static byte[] Compute(byte[] input)
            {
                if (input == null)
                    throw new ArgumentNullException("");

                Md5State current;
                current = new Md5State
                {
                    A = 0x67452301,
                    B = 0xefcdab89,
                    C = 0x98badcfe,
                    D = 0x10325476
                };

                int num2;

                for (num2 = 0; num2 <= input.Length - 64; num2 += 64)
                    Transform(input, ref current, num2);

                return Finish(input, num2, input.Length - num2, current, (long)input.Length * 8);
            }
            #endregion

            #region Nested Types

            /// <summary>
            /// A value type, so every assignment or by-value argument copies the four words; only
            /// ref passing lets Transform update the caller's copy.
            /// </summary>
            public struct Md5State
            {
                public UInt32 A;
                public UInt32 B;
                public UInt32 C;
                public UInt32 D;
            }

            #endregion
        }
    }
}
