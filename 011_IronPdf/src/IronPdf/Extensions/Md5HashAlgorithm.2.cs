/*
 * Computes a 128-bit MD5 digest, either in one call on a whole byte array through Md5Core.Hash or
 * incrementally through the HashAlgorithm members of the outer class. Both paths start from the
 * same four initial state words and run every complete 64-byte block through TransformBlock. They
 * hand the leftover tail bytes, the current state and the total length in bits to qesqlx, which
 * produces the result. The incremental path keeps the state, a 64-byte carry buffer and a running
 * byte count in fields between HashCore calls, and Initialize must run before the first HashCore
 * because it allocates that buffer.
 */
using System;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal partial class Md5HashAlgorithm : HashAlgorithm
    {
        private const uint InitA = 0x67452301;
        private const uint InitB = 0xEFCDAB89;
        private const uint InitC = 0x98BADCFE;
        private const uint InitD = 0x10325476;

        private static partial class Md5Core
        {
            /// <summary>
            /// The four 32-bit chaining words; each processed block adds its round output into
            /// them.
            /// </summary>
            public struct Md5State
            {
                public UInt32 A;
                public UInt32 B;
                public UInt32 C;
                public UInt32 D;
            }

            public static byte[] Hash(byte[] input)
            {
                int offset;
                if (input == null)
                    throw new ArgumentNullException("input");
                Md5State state;
                state = default(Md5State);
                state.A = 0x67452301;
                state.B = 0xEFCDAB89;
                state.C = 0x98BADCFE;
                state.D = 0x10325476;
                // 2 * 32 is one 64-byte block, so only whole blocks go through the loop. For a
                // 100-byte input, one block is processed at offset 0, leaving offset 64 and a
                // 36-byte tail.
                for (offset = 0; (offset + (2 * 32)) <= input.Length; offset += 64)
                {
                    TransformBlock(input, ref state, offset);
                }
                // The tail length is always 0 to 63. An empty input skips the loop and passes a
                // zero-length tail and a bit length of 0.
                return qesqlx(input, offset, input.Length - offset, state, ((long)input.Length)*8);
            }

            /// <summary>
            /// The caller must ensure offset + 64 &lt;= input.Length; otherwise ReadWords indexes
            /// past the array and throws.
            /// </summary>
            internal static void TransformBlock(byte[] input, ref Md5State state, int offset)
            {
                uint a, b;
                uint c;
                uint d;
                var words = ReadWords(input, offset);
                a = state.A;
                b = state.B;
                c = state.C;
                d = state.D;
                // There are four groups of 16 steps, each step rewriting one register in the
                // rotating order a, d, c, b. The F group takes words in index order 0..15 with
                // shifts 7/12/17/22.
                a = RoundF(a, b, c, d, words[0], 7, 0xd76aa478);
                d = RoundF(d, a, b, c, words[1], 12, 0xe8c7b756);
                c = RoundF(c, d, a, b, words[2], 17, 0x242070db);
                b = RoundF(b, c, d, a, words[3], 22, 0xc1bdceee);
                a = RoundF(a, b, c, d, words[4], 7, 0xf57c0faf);
                d = RoundF(d, a, b, c, words[5], 12, 0x4787c62a);
                c = RoundF(c, d, a, b, words[6], 17, 0xa8304613);
                b = RoundF(b, c, d, a, words[7], 22, 0xfd469501);
                a = RoundF(a, b, c, d, words[8], 7, 0x698098d8);
                d = RoundF(d, a, b, c, words[9], 12, 0x8b44f7af);
                c = RoundF(c, d, a, b, words[10], 17, 0xffff5bb1);
                b = RoundF(b, c, d, a, words[11], 22, 0x895cd7be);
                a = RoundF(a, b, c, d, words[12], 7, 0x6b901122);
                d = RoundF(d, a, b, c, words[13], 12, 0xfd987193);
                c = RoundF(c, d, a, b, words[14], 17, 0xa679438e);
                b = RoundF(b, c, d, a, words[15], 22, 0x49b40821);
                // The G group takes word (5i + 1) mod 16 for step i, with shifts 5/9/14/20.
                a = RoundG(a, b, c, d, words[1], 5, 0xf61e2562);
                d = RoundG(d, a, b, c, words[6], 9, 0xc040b340);
                c = RoundG(c, d, a, b, words[11], 14, 0x265e5a51);
                b = RoundG(b, c, d, a, words[0], 20, 0xe9b6c7aa);
                a = RoundG(a, b, c, d, words[5], 5, 0xd62f105d);
                d = RoundG(d, a, b, c, words[10], 9, 0x02441453);
                c = RoundG(c, d, a, b, words[15], 14, 0xd8a1e681);
                b = RoundG(b, c, d, a, words[4], 20, 0xe7d3fbc8);
                a = RoundG(a, b, c, d, words[9], 5, 0x21e1cde6);
                d = RoundG(d, a, b, c, words[14], 9, 0xc33707d6);
                c = RoundG(c, d, a, b, words[3], 14, 0xf4d50d87);
                b = RoundG(b, c, d, a, words[8], 20, 0x455a14ed);
                a = RoundG(a, b, c, d, words[13], 5, 0xa9e3e905);
                d = RoundG(d, a, b, c, words[2], 9, 0xfcefa3f8);
                c = RoundG(c, d, a, b, words[7], 14, 0x676f02d9);
                b = RoundG(b, c, d, a, words[12], 20, 0x8d2a4c8a);
                // The H group takes word (3i + 5) mod 16, with shifts 4/11/16/23.
                a = RoundH(a, b, c, d, words[5], 4, 0xfffa3942);
                d = RoundH(d, a, b, c, words[8], 11, 0x8771f681);
                c = RoundH(c, d, a, b, words[11], 16, 0x6d9d6122);
                b = RoundH(b, c, d, a, words[14], 23, 0xfde5380c);
                a = RoundH(a, b, c, d, words[1], 4, 0xa4beea44);
                d = RoundH(d, a, b, c, words[4], 11, 0x4bdecfa9);
                c = RoundH(c, d, a, b, words[7], 16, 0xf6bb4b60);
                b = RoundH(b, c, d, a, words[10], 23, 0xbebfbc70);
                a = RoundH(a, b, c, d, words[13], 4, 0x289b7ec6);
                d = RoundH(d, a, b, c, words[0], 11, 0xeaa127fa);
                c = RoundH(c, d, a, b, words[3], 16, 0xd4ef3085);
                b = RoundH(b, c, d, a, words[6], 23, 0x04881d05);
                a = RoundH(a, b, c, d, words[9], 4, 0xd9d4d039);
                d = RoundH(d, a, b, c, words[12], 11, 0xe6db99e5);
                c = RoundH(c, d, a, b, words[15], 16, 0x1fa27cf8);
                b = RoundH(b, c, d, a, words[2], 23, 0xc4ac5665);
                a = RoundI(a, b, c, d, words[0], 6, 0xf4292244);
                d = RoundI(d, a, b, c, words[7], 10, 0x432aff97);
                c = RoundI(c, d, a, b, words[14], 15, 0xab9423a7);
                b = RoundI(b, c, d, a, words[5], 21, 0xfc93a039);
                a = RoundI(a, b, c, d, words[12], 6, 0x655b59c3);
                d = RoundI(d, a, b, c, words[3], 10, 0x8f0ccc92);
                c = RoundI(c, d, a, b, words[10], 15, 0xffeff47d);
                b = RoundI(b, c, d, a, words[1], 21, 0x85845dd1);
                a = RoundI(a, b, c, d, words[8], 6, 0x6fa87e4f);
                d = RoundI(d, a, b, c, words[15], 10, 0xfe2ce6e0);
                c = RoundI(c, d, a, b, words[6], 15, 0xa3014314);
                b = RoundI(b, c, d, a, words[13], 21, 0x4e0811a1);
                a = RoundI(a, b, c, d, words[4], 6, 0xf7537e82);
                d = RoundI(d, a, b, c, words[11], 10, 0xbd3af235);
                c = RoundI(c, d, a, b, words[2], 15, 0x2ad7d2bb);
                b = RoundI(b, c, d, a, words[9], 21, 0xeb86d391);
                // Each sum wraps modulo 2^32 under uint arithmetic, and the four additions are
                // independent, so their order does not matter.
                state.B += b;
                state.C += c;
                state.D += d;
                state.A += a;
            }

            /// <summary>
            /// Reads sixteen 32-bit little-endian words from the 64 bytes at offset; the bytes 01
            /// 02 03 04 become 0x04030201.
            /// </summary>
            private static UInt32[] ReadWords(byte[] input, int offset)
            {
                if (input == null)
                    throw new ArgumentNullException("input");
                UInt32[] words = new UInt32[16];
                for (int i = 0; i < 16; i++)
                {
                    words[i] = (((uint)input[offset + i * 4]));
                    // Each byte lands in its own 8-bit lane, so adding gives the same result as
                    // OR.
                    words[i] += ((uint)input[offset + i * 4 + 1]) << 8;
                    words[i] += ((uint)input[offset + i * 4 + 2]) << 16;
                    words[i] += ((uint)input[offset + i * 4 + 3]) << 24;
                }
                return words;
            }

            /// <summary>
            /// Only shifts from 4 to 23 are passed in, so both shift counts stay inside 1..31.
            /// </summary>
            static uint RotateLeft(uint value, int shift)
            {
                return (value << shift) | (value >> (32 - shift));
            }
            static uint RoundF(uint a, uint b, uint c, uint d, uint word, int shift, uint constant)
            {
                // b ^ 0xFFFFFFFF is ~b, so each result bit comes from c where b is 1 and from d
                // where b is 0. The two masked terms never share a bit, so + acts as OR.
                return b + RotateLeft((a + (b & c) + ((b ^ 0xFFFFFFFF) & d) + word + constant), shift);
            }
            static uint RoundG(uint a, uint b, uint c, uint d, uint word, int shift, uint constant)
            {
                // Each bit comes from b where d is 1 and from c where d is 0.
                return b + RotateLeft((a + (b & d) + (c & (d ^ 0xFFFFFFFF)) + word + constant), shift);
            }
            static uint RoundH(uint a, uint b, uint c, uint d, uint word, int shift, uint constant)
            {
                // Bitwise parity of the three registers.
                return b + RotateLeft((a + (b ^ c ^ d) + word + constant), shift);
            }
            static uint RoundI(uint a, uint b, uint c, uint d, uint word, int shift, uint constant)
            {
                // Combines c by XOR with b OR ~d.
                return b + RotateLeft((a + (c ^ (b | (d ^ 0xFFFFFFFF))) + word + constant), shift);
            }
        }

        public Md5HashAlgorithm()
        {
            // 128 bits gives a 16-byte HashValue.
            HashSizeValue = 128;
            // Initialize is sealed, so this call cannot reach an override that runs before a
            // subclass constructor.
            Initialize();
        }

        private Md5Core.Md5State state;
        /// <summary>
        /// Holds the 0 to 63 input bytes that have not yet filled a block; bufferLength counts
        /// them.
        /// </summary>
        private byte[] buffer;
        private int bufferLength;
        /// <summary>
        /// Bytes fed since Initialize; HashFinal converts it to bits.
        /// </summary>
        private long totalLength;

        protected override void HashCore(byte[] array, int ibStart, int cbSize)
        {
            int offset = ibStart;
            int pending = bufferLength + cbSize;
            // Fewer than 64 bytes in total are pending, so the input is only appended to the
            // buffer and no block is processed.
            if (pending < 64)
            {
                System.Array.Copy(array, offset, buffer, bufferLength, cbSize);
                bufferLength = pending;
            }
            else
            {
                // Tops the buffer up to a full block and processes it. With bufferLength 10 and
                // cbSize 100, 54 bytes are copied and 46 remain pending.
                System.Array.Copy(array, offset, buffer, bufferLength, 64 - bufferLength);
                offset += 64 - bufferLength;
                pending -= 64;
                Md5Core.TransformBlock(buffer, ref state, 0);
                // Later whole blocks are transformed straight from the caller's array. With
                // bufferLength 0 and cbSize 130, the first block is taken from the buffer, one
                // block at offset 64 from the array, and 2 bytes are left over.
                for (; pending >= 64; offset += 64)
                {
                    System.Array.Copy(array, offset, buffer, 0, 64);
                    pending -= 64;
                    Md5Core.TransformBlock(array, ref state, offset);
                }
                bufferLength = pending;
                // Carries the final 0 to 63 bytes at the front of the buffer for the next call or
                // for HashFinal.
                System.Array.Copy(array, offset, buffer, 0, pending);
            }

            totalLength += cbSize;
        }

        protected override byte[] HashFinal()
        {
            // Passes the buffered tail, the chaining state and the total length in bits, the same
            // arguments the one-shot Hash uses.
            HashValue = Md5Core.qesqlx(buffer, 0, bufferLength, state, totalLength * 8);
            return HashValue;
        }

        public override sealed void Initialize()
        {
            // A fresh buffer and zeroed counters discard any partial input from an earlier
            // computation.
            buffer = new byte[64];
            bufferLength = 0;
            totalLength = 0;
            // Sets the same four starting words that Hash uses; the assignment order has no
            // effect.
            state = new Md5Core.Md5State();
            state.B = 0xEFCDAB89;
            state.C = 0x98BADCFE;
            state.D = 0x10325476;
            state.A = 0x67452301;
        }
    }
}
