/*
 * Computes MD5 digests as a HashAlgorithm subclass, either in one call through the static
 * MD5Core.GG(byte[]) or step by step through HashCore and HashFinal. Incoming bytes are gathered
 * into 64-byte blocks, and each full block goes through the block-compression GG overload, which
 * updates a four-word AbcdState. On finishing, the padding overload appends the 0x80 marker and
 * the bit length, compresses the last one or two blocks, and writes the four state words out as a
 * 16-byte digest. The instance fields carry the running state, the buffered tail and the byte
 * count between HashCore calls, and the constructor runs Initialize so they are set before the
 * first call.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class MD5Cng : HashAlgorithm
    {
        #region Static Constants

        /// <summary>
        /// Starting values of the four state words; Initialize and the one-shot GG each copy them
        /// into a fresh AbcdState.
        /// </summary>
        private const uint mdf_A = 0x67452301;
        private const uint mdf_B = 0xefcdab89;
        private const uint mdf_C = 0x98badcfe;
        private const uint mdf_D = 0x10325476;

        #endregion

        #region Static Classes

        private static class MD5Core
        {
            #region Static Primitives

            /// <summary>
            /// Running chaining value. Because it is a struct, passing it by value gives the callee
            /// a copy, while block compression takes it by ref so it can update it.
            /// </summary>
            public struct AbcdState
            {
                public uint A;
                public uint B;
                public uint C;
                public uint D;
            }

            /// <summary>
            /// Compresses the 64 bytes starting at offset into State. It reads sixteen words, runs
            /// four rounds of sixteen steps using AA, GG, HH and II, with each step shifting which
            /// variable is updated, and then adds the results back into State. The caller must
            /// ensure that offset + 64 does not exceed input.Length.
            /// </summary>
            internal static void GG(byte[] input, ref AbcdState State, int offset)
            {
                uint A, B, C, D;
                uint[] x = GetBlock(input, offset);
                // unchecked makes the additions wrap modulo 2^32 even when the project enables
                // overflow checking.
                unchecked
                {
                    A = State.A;
                    B = State.B;
                    C = State.C;
                    D = State.D;
                    A = AA(A, B, C, D, x[0], 7, 0xd76aa478);
                    D = AA(D, A, B, C, x[1], 12, 0xe8c7b756);
                    C = AA(C, D, A, B, x[2], 17, 0x242070db);
                    B = AA(B, C, D, A, x[3], 22, 0xc1bdceee);
                    A = AA(A, B, C, D, x[4], 7, 0xf57c0faf);
                    D = AA(D, A, B, C, x[5], 12, 0x4787c62a);
                    C = AA(C, D, A, B, x[6], 17, 0xa8304613);
                    B = AA(B, C, D, A, x[7], 22, 0xfd469501);
                    A = AA(A, B, C, D, x[8], 7, 0x698098d8);
                    D = AA(D, A, B, C, x[9], 12, 0x8b44f7af);
                    C = AA(C, D, A, B, x[10], 17, 0xffff5bb1);
                    B = AA(B, C, D, A, x[11], 22, 0x895cd7be);
                    A = AA(A, B, C, D, x[12], 7, 0x6b901122);
                    D = AA(D, A, B, C, x[13], 12, 0xfd987193);
                    C = AA(C, D, A, B, x[14], 17, 0xa679438e);
                    B = AA(B, C, D, A, x[15], 22, 0x49b40821);
                    A = GG(A, B, C, D, x[1], 5, 0xf61e2562);
                    D = GG(D, A, B, C, x[6], 9, 0xc040b340);
                    C = GG(C, D, A, B, x[11], 14, 0x265e5a51);
                    B = GG(B, C, D, A, x[0], 20, 0xe9b6c7aa);
                    A = GG(A, B, C, D, x[5], 5, 0xd62f105d);
                    D = GG(D, A, B, C, x[10], 9, 0x02441453);
                    C = GG(C, D, A, B, x[15], 14, 0xd8a1e681);
                    B = GG(B, C, D, A, x[4], 20, 0xe7d3fbc8);
                    A = GG(A, B, C, D, x[9], 5, 0x21e1cde6);
                    D = GG(D, A, B, C, x[14], 9, 0xc33707d6);
                    C = GG(C, D, A, B, x[3], 14, 0xf4d50d87);
                    B = GG(B, C, D, A, x[8], 20, 0x455a14ed);
                    A = GG(A, B, C, D, x[13], 5, 0xa9e3e905);
                    D = GG(D, A, B, C, x[2], 9, 0xfcefa3f8);
                    C = GG(C, D, A, B, x[7], 14, 0x676f02d9);
                    B = GG(B, C, D, A, x[12], 20, 0x8d2a4c8a);
                    A = HH(A, B, C, D, x[5], 4, 0xfffa3942);
                    D = HH(D, A, B, C, x[8], 11, 0x8771f681);
                    C = HH(C, D, A, B, x[11], 16, 0x6d9d6122);
                    B = HH(B, C, D, A, x[14], 23, 0xfde5380c);
                    A = HH(A, B, C, D, x[1], 4, 0xa4beea44);
                    D = HH(D, A, B, C, x[4], 11, 0x4bdecfa9);
                    C = HH(C, D, A, B, x[7], 16, 0xf6bb4b60);
                    B = HH(B, C, D, A, x[10], 23, 0xbebfbc70);
                    A = HH(A, B, C, D, x[13], 4, 0x289b7ec6);
                    D = HH(D, A, B, C, x[0], 11, 0xeaa127fa);
                    C = HH(C, D, A, B, x[3], 16, 0xd4ef3085);
                    B = HH(B, C, D, A, x[6], 23, 0x04881d05);
                    A = HH(A, B, C, D, x[9], 4, 0xd9d4d039);
                    D = HH(D, A, B, C, x[12], 11, 0xe6db99e5);
                    C = HH(C, D, A, B, x[15], 16, 0x1fa27cf8);
                    B = HH(B, C, D, A, x[2], 23, 0xc4ac5665);
                    A = II(A, B, C, D, x[0], 6, 0xf4292244);
                    D = II(D, A, B, C, x[7], 10, 0x432aff97);
                    C = II(C, D, A, B, x[14], 15, 0xab9423a7);
                    B = II(B, C, D, A, x[5], 21, 0xfc93a039);
                    A = II(A, B, C, D, x[12], 6, 0x655b59c3);
                    D = II(D, A, B, C, x[3], 10, 0x8f0ccc92);
                    C = II(C, D, A, B, x[10], 15, 0xffeff47d);
                    B = II(B, C, D, A, x[1], 21, 0x85845dd1);
                    A = II(A, B, C, D, x[8], 6, 0x6fa87e4f);
                    D = II(D, A, B, C, x[15], 10, 0xfe2ce6e0);
                    C = II(C, D, A, B, x[6], 15, 0xa3014314);
                    B = II(B, C, D, A, x[13], 21, 0x4e0811a1);
                    A = II(A, B, C, D, x[4], 6, 0xf7537e82);
                    D = II(D, A, B, C, x[11], 10, 0xbd3af235);
                    C = II(C, D, A, B, x[2], 15, 0x2ad7d2bb);
                    B = II(B, C, D, A, x[9], 21, 0xeb86d391);
                    // Adding to the previous state, rather than replacing it, chains each block
                    // onto all the blocks before it.
                    State.A = State.A + A;
                    State.B = State.B + B;
                    State.C = State.C + C;
                    State.D = State.D + D;
                }
            }

            /// <summary>
            /// Pads and finishes a tail of length bytes, where length must be under 64, and
            /// historySize is the whole message length in bits. The state a is a copy, so the
            /// caller's state is left unchanged.
            /// </summary>
            internal static byte[] GG(byte[] input, int offset, int length, AbcdState a, long historySize)
            {
                unchecked
                {
                    byte[] buffer = new byte[64];
                    byte[] nbit = BitConverter.GetBytes(historySize);

                    Array.Copy(input, offset, buffer, 0, length);

                    // The marker always fits because length is at most 63, and the other bytes
                    // stay zero from new byte[64].
                    buffer[length] = (byte)128;

                    // Bytes 56 to 63 hold the bit count, so the marker and the count share one
                    // block only if the tail leaves room. With length 10, 0x80 goes at byte 10 and
                    // the count at byte 56 of a single block. With length 60, 0x80 goes at byte 60
                    // and that block is compressed, and then a second all-zero block receives only
                    // the count.
                    if (length < 56)
                    {
                        Array.Copy(nbit, 0, buffer, 56, 8);
                        GG(buffer, ref a, 0);
                    }
                    else
                    {
                        GG(buffer, ref a, 0);
                        buffer = new byte[64];
                        Array.Copy(nbit, 0, buffer, 56, 8);
                        GG(buffer, ref a, 0);
                    }

                    byte[] digest = new byte[16];

                    // The digest is the words A, B, C and D in that order, each converted to 4
                    // bytes with BitConverter.
                    Array.Copy(BitConverter.GetBytes(a.A), 0, digest, 0, 4);
                    Array.Copy(BitConverter.GetBytes(a.B), 0, digest, 4, 4);
                    Array.Copy(BitConverter.GetBytes(a.C), 0, digest, 8, 4);
                    Array.Copy(BitConverter.GetBytes(a.D), 0, digest, 12, 4);

                    return digest;
                }
            }

            /// <summary>
            /// One-shot hash. For a 130-byte input, blocks at offsets 0 and 64 are compressed,
            /// offset stops at 128, and the 2-byte tail is finished with a bit length of 1040.
            /// </summary>
            public static byte[] GG(byte[] input)
            {
                if (input == null)
                    throw new ArgumentNullException("array");

                AbcdState state = new AbcdState();
                state.A = mdf_A;
                state.B = mdf_B;
                state.C = mdf_C;
                state.D = mdf_D;

                int offset = 0;
                // Using <= means an exact multiple of 64 compresses every block and leaves an
                // empty tail. Empty input goes straight to finishing with length 0, which produces
                // a single padding-only block.
                while (offset <= input.Length - 64)
                {
                    GG(input, ref state, offset);
                    offset += 64;
                }

                return GG(input, offset, input.Length - offset, state, (long)input.Length * 8);
            }

            /// <summary>
            /// Builds sixteen 32-bit words, each from four bytes with the least significant byte
            /// first, so bytes 01 02 03 04 give 0x04030201.
            /// </summary>
            private static uint[] GetBlock(byte[] input, int offset)
            {
                if (input == null)
                    throw new ArgumentNullException("array");

                uint[] block = new uint[16];

                unchecked
                {
                    for (int i = 0; i < 16; i++)
                    {
                        block[i] = input[offset + i * 4];
                        block[i] += (uint)input[offset + i * 4 + 1] << 8;
                        block[i] += (uint)input[offset + i * 4 + 2] << 16;
                        block[i] += (uint)input[offset + i * 4 + 3] << 24;
                    }
                    return block;
                }
            }

            /// <summary>
            /// Subtraction binds tighter than &amp;, so the right shift is (32 - n) &amp; 31. For n
            /// = 7 this combines x &lt;&lt; 7 with x &gt;&gt; 25, and the masks keep both shift
            /// counts within 0..31.
            /// </summary>
            private static uint RotateLeft(uint x, int n)
            {
                return (x << (n & 31)) |
                       (x >> (32 - n & 31));
            }

            /// <summary>
            /// For each bit, b picks c where it is 1 and d where it is 0, and XOR with
            /// uint.MaxValue is a bitwise NOT. Each step adds the function result, message word x
            /// and constant ac to a, rotates the sum by s, and adds b.
            /// </summary>
            private static uint AA(uint a, uint b, uint c, uint d, uint x, int s, uint ac)
            {
                unchecked
                {
                    return b + RotateLeft(a +
                                            ((b & c) | ((b ^ uint.MaxValue) & d)) +
                                            x + ac, s);
                }
            }

            /// <summary>
            /// For each bit, d picks b where it is 1 and c where it is 0.
            /// </summary>
            private static uint GG(uint a, uint b, uint c, uint d, uint x, int s, uint ac)
            {
                unchecked
                {
                    return b + RotateLeft(a +
                                            ((b & d) | (c & (d ^ uint.MaxValue))) +
                                            x + ac, s);
                }
            }

            /// <summary>
            /// Bitwise parity of b, c and d.
            /// </summary>
            private static uint HH(uint a, uint b, uint c, uint d, uint x, int s, uint ac)
            {
                unchecked
                {
                    return b + RotateLeft(a + (b ^ c ^ d) + x + ac, s);
                }
            }

            /// <summary>
            /// c XOR (b OR NOT d).
            /// </summary>
            private static uint II(uint a, uint b, uint c, uint d, uint x, int s, uint ac)
            {
                unchecked
                {
                    return b + RotateLeft(a +
                                            (c ^ (b | (d ^ uint.MaxValue))) +
                                            x + ac, s);
                }
            }

            #endregion
        }
        #endregion

        #region Instance Data

        /// <summary>
        /// Chaining state covering every block compressed so far.
        /// </summary>
        private MD5Core.AbcdState abcdState;
        /// <summary>
        /// Holds up to 63 bytes that are not yet compressed, starting at index 0.
        /// </summary>
        private byte[] pendingBlock;
        private int pendingLength;
        /// <summary>
        /// Counts every byte passed to HashCore; HashFinal multiplies it by 8 to get bits.
        /// </summary>
        private long totalLength;

        #endregion

        #region MD5 Extension

        public MD5Cng()
        {
            // 128 bits matches the 16-byte digest built at finishing.
            HashSizeValue = 128;
            Initialize();
        }

        /// <summary>
        /// Fills the buffered block first, then compresses whole blocks, then keeps the rest.
        /// Example: with pendingLength 10 and cbSize 100, remaining is 110, so 54 bytes complete
        /// the buffered block and it is compressed. startIndex then moves forward 54 and remaining
        /// drops to 46, the loop is skipped, and 46 bytes are buffered.
        /// </summary>
        protected override void HashCore(byte[] array, int ibStart, int cbSize)
        {
            int startIndex = ibStart;
            int remaining = pendingLength + cbSize;

            // The new bytes do not complete a block, so they only extend the buffer and nothing is
            // compressed.
            if (remaining < 64)
            {
                Array.Copy(array, startIndex, pendingBlock, pendingLength, cbSize);
                pendingLength = remaining;
            }
            else
            {
                Array.Copy(array, startIndex, pendingBlock, pendingLength, 64 - pendingLength);
                MD5Core.GG(pendingBlock, ref abcdState, 0);
                startIndex += 64 - pendingLength;
                remaining -= 64;

                // Further full blocks are compressed straight from array at startIndex.
                while (remaining >= 64)
                {
                    Array.Copy(array, startIndex, pendingBlock, 0, 64);
                    MD5Core.GG(array, ref abcdState, startIndex);
                    remaining -= 64;
                    startIndex += 64;
                }
                // The leftover, always under 64 bytes, becomes the new pending tail at the start
                // of pendingBlock.
                pendingLength = remaining;
                Array.Copy(array, startIndex, pendingBlock, 0, remaining);
            }

            totalLength += cbSize;
        }

        /// <summary>
        /// Resets all four fields so a new message can start, and the fresh pendingBlock discards
        /// any buffered bytes.
        /// </summary>
        public sealed override void Initialize()
        {
            pendingBlock = new byte[64];

            abcdState = new MD5Core.AbcdState();
            abcdState.A = mdf_A;
            abcdState.B = mdf_B;
            abcdState.C = mdf_C;
            abcdState.D = mdf_D;

            pendingLength = 0;
            totalLength = 0;
        }

        protected override byte[] HashFinal()
        {
            // abcdState is passed by value, so finishing does not change the field.
            HashValue = MD5Core.GG(pendingBlock, 0, pendingLength, abcdState, totalLength * 8);

            return HashValue;
        }
        #endregion

    }
}
