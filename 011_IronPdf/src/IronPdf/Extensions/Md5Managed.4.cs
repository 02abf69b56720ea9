/*
 * Computes an MD5 digest as a .NET HashAlgorithm, either in one call on a byte array or
 * incrementally through HashCore and HashFinal. HashCore fills a 64-byte buffer and feeds each
 * full block to Md5Core.GetHashBlock, which updates a running four-word state held in _state.
 * HashFinal passes the leftover buffered bytes, the state and the total bit count to
 * GetHashFinalBlock, which pads, appends the length and returns the 16-byte digest. Md5Core holds
 * the pure block arithmetic and shares no state with the instance except through its arguments.
 */
using System;
using System.Security.Cryptography;
using System.Text;


namespace IronPdf.Extensions
{
    internal partial class Md5Managed : HashAlgorithm
    {
        /// <summary>
        /// Starting values for the four state words; GetHash copies them into a fresh state before
        /// processing any block.
        /// </summary>
        private const uint InitialA = 0x67452301;
        private const uint InitialB = 0xefcdab89;
        private const uint InitialC = 0x98badcfe;
        private const uint InitialD = 0x10325476;
        /// <summary>
        /// Holds input bytes not yet forming a full 64-byte block; only its first _bufferedLength
        /// bytes are meaningful.
        /// </summary>
        private byte[] _buffer;
        private Md5Core.AbcdStruct _state;
        /// <summary>
        /// Count of all bytes passed to HashCore, turned into a bit count at finalisation.
        /// </summary>
        private long _totalLength;
        private int _bufferedLength;


        public Md5Managed()
        {
            // The digest is 16 bytes, so the reported hash size is 128 bits.
            HashSizeValue = 16*8;
            Initialize();
        }

        /// <summary>
        /// Consumes input in 64-byte blocks, carrying any remainder in _buffer. For example, with
        /// 10 bytes buffered and cbSize 130, size is 140: 54 bytes complete the buffer and are
        /// hashed, one 64-byte block is hashed straight from array, and the last 12 bytes are
        /// buffered.
        /// </summary>
        protected override void HashCore(byte[] array, int ibStart, int cbSize)
        {
            var startIndex = ibStart;

            var size = _bufferedLength + cbSize;

            // Only when buffered plus new bytes reach a full block is any compression run;
            // otherwise the bytes are just appended.
            if (size >= 64)
            {
                Array.Copy(array, startIndex, _buffer, _bufferedLength, 64 - _bufferedLength);
                Md5Core.GetHashBlock(_buffer, ref _state, 0);

                startIndex += (64 - _bufferedLength);

                // size is reduced by one block before each test, so the loop runs only while
                // another complete block remains after the one just hashed.
                while ((size -= 64) >= 64)
                {
                    Array.Copy(array, startIndex, _buffer, 0, 64);
                    // The block is hashed directly from the caller's array at startIndex; the copy
                    // above does not feed this call.
                    Md5Core.GetHashBlock(array, ref _state, startIndex);
                    startIndex += 64;
                }

                // After the loop size is below 64 and equals the bytes left from startIndex to the
                // end of the input slice.
                _bufferedLength = size;
                Array.Copy(array, startIndex, _buffer, 0, size);
            }
            else
            {
                Array.Copy(array, startIndex, _buffer, _bufferedLength, cbSize);
                _bufferedLength = size;
            }
            _totalLength += cbSize;
        }

        protected override byte[] HashFinal()
        {
            // _state is passed by value, so finalising does not change the instance's running
            // state.
            HashValue = Md5Core.GetHashFinalBlock(_buffer, 0, _bufferedLength, _state, _totalLength*8);
            return HashValue;
        }

        /// <summary>
        /// Stateless MD5 routines; callers pass the state in and receive it back through ref or a
        /// returned digest.
        /// </summary>
        private static class Md5Core
        {
            public struct AbcdStruct
            {
                public uint A;
                public uint B;
                public uint C;
                public uint D;
            }


            /// <summary>
            /// Hashes a whole array in one pass: every full 64-byte block in order, then the tail
            /// through GetHashFinalBlock. A 100-byte input hashes one block at 0 and finalises the
            /// remaining 36 bytes; an empty array goes straight to finalisation with length 0.
            /// </summary>
            public static byte[] GetHash(byte[] input)
            {
                if (input == null)
                    throw new ArgumentNullException("buffer");

                var state = new AbcdStruct();
                state.A = InitialA;
                state.B = InitialB;
                state.C = InitialC;
                state.D = InitialD;

                var index = 0;

                while (index <= input.Length - 64)
                {
                    GetHashBlock(input, ref state, index);
                    index += 64;
                }

                return GetHashFinalBlock(input, index, input.Length - index, state, (long)input.Length*8);
            }

            /// <summary>
            /// Pads the final partial block (length 0 to 63): a 0x80 byte right after the data,
            /// zeros, then the 64-bit bit length in the last 8 bytes, and writes the state words
            /// into the digest in BitConverter byte order.
            /// </summary>
            internal static byte[] GetHashFinalBlock(byte[] input, int offset, int length, AbcdStruct state, long bitLength)
            {
                var buffer = new byte[64];
                byte[] dbBytes;

                Array.Copy(input, offset, buffer, 0, length);
                buffer[length] = 0x80;

                // The length field needs bytes 56 to 63, so it fits in this block only when the
                // data and the 0x80 marker end before byte 56.
                if (length < 56)
                {
                    dbBytes = BitConverter.GetBytes(bitLength);
                    Array.Copy(dbBytes, 0, buffer, 56, 8);

                    GetHashBlock(buffer, ref state, 0);
                }
                else
                {
                    // With 56 to 63 data bytes, e.g. 60, the marker at byte 60 leaves no room for
                    // the length, so this block is hashed as is and a second all-zero block
                    // carries the length.
                    GetHashBlock(buffer, ref state, 0);
                    buffer = new byte[64];

                    dbBytes = BitConverter.GetBytes(bitLength);
                    Array.Copy(dbBytes, 0, buffer, 56, 8);

                    GetHashBlock(buffer, ref state, 0);
                }

                var hash = new byte[16];

                Array.Copy(BitConverter.GetBytes(state.A), 0, hash, 0, 4);
                Array.Copy(BitConverter.GetBytes(state.B), 0, hash, 4, 4);
                Array.Copy(BitConverter.GetBytes(state.C), 0, hash, 8, 4);
                Array.Copy(BitConverter.GetBytes(state.D), 0, hash, 12, 4);

                return hash;
            }

            /// <summary>
            /// Runs the 64-step compression on one block at offset and adds the results into state,
            /// using wrapping uint addition.
            /// </summary>
            internal static void GetHashBlock(byte[] input, ref AbcdStruct state, int offset)
            {
                uint d, e, f, g;
                var m = Converter(input, offset);


                // Working copies of the state; the rounds rotate which copy each step updates.
                d = state.A;
                e = state.B;
                f = state.C;
                g = state.D;

                /* round 1 */
                d = FF(d, e, f, g, m[0], 7, 0xd76aa478);
                g = FF(g, d, e, f, m[1], 12, 0xe8c7b756);
                f = FF(f, g, d, e, m[2], 17, 0x242070db);
                e = FF(e, f, g, d, m[3], 22, 0xc1bdceee);
                d = FF(d, e, f, g, m[4], 7, 0xf57c0faf);
                g = FF(g, d, e, f, m[5], 12, 0x4787c62a);
                f = FF(f, g, d, e, m[6], 17, 0xa8304613);
                e = FF(e, f, g, d, m[7], 22, 0xfd469501);
                d = FF(d, e, f, g, m[8], 7, 0x698098d8);
                g = FF(g, d, e, f, m[9], 12, 0x8b44f7af);
                f = FF(f, g, d, e, m[10], 17, 0xffff5bb1);
                e = FF(e, f, g, d, m[11], 22, 0x895cd7be);
                d = FF(d, e, f, g, m[12], 7, 0x6b901122);
                g = FF(g, d, e, f, m[13], 12, 0xfd987193);
                f = FF(f, g, d, e, m[14], 17, 0xa679438e);
                e = FF(e, f, g, d, m[15], 22, 0x49b40821);

                /* round 2 */
                d = GG(d, e, f, g, m[1], 5, 0xf61e2562);
                g = GG(g, d, e, f, m[6], 9, 0xc040b340);
                f = GG(f, g, d, e, m[11], 14, 0x265e5a51);
                e = GG(e, f, g, d, m[0], 20, 0xe9b6c7aa);
                d = GG(d, e, f, g, m[5], 5, 0xd62f105d);
                g = GG(g, d, e, f, m[10], 9, 0x02441453);
                f = GG(f, g, d, e, m[15], 14, 0xd8a1e681);
                e = GG(e, f, g, d, m[4], 20, 0xe7d3fbc8);
                d = GG(d, e, f, g, m[9], 5, 0x21e1cde6);
                g = GG(g, d, e, f, m[14], 9, 0xc33707d6);
                f = GG(f, g, d, e, m[3], 14, 0xf4d50d87);
                e = GG(e, f, g, d, m[8], 20, 0x455a14ed);
                d = GG(d, e, f, g, m[13], 5, 0xa9e3e905);
                g = GG(g, d, e, f, m[2], 9, 0xfcefa3f8);
                f = GG(f, g, d, e, m[7], 14, 0x676f02d9);
                e = GG(e, f, g, d, m[12], 20, 0x8d2a4c8a);

                /* round 3 */
                d = HH(d, e, f, g, m[5], 4, 0xfffa3942);
                g = HH(g, d, e, f, m[8], 11, 0x8771f681);
                f = HH(f, g, d, e, m[11], 16, 0x6d9d6122);
                e = HH(e, f, g, d, m[14], 23, 0xfde5380c);
                d = HH(d, e, f, g, m[1], 4, 0xa4beea44);
                g = HH(g, d, e, f, m[4], 11, 0x4bdecfa9);
                f = HH(f, g, d, e, m[7], 16, 0xf6bb4b60);
                e = HH(e, f, g, d, m[10], 23, 0xbebfbc70);
                d = HH(d, e, f, g, m[13], 4, 0x289b7ec6);
                g = HH(g, d, e, f, m[0], 11, 0xeaa127fa);
                f = HH(f, g, d, e, m[3], 16, 0xd4ef3085);
                e = HH(e, f, g, d, m[6], 23, 0x04881d05);
                d = HH(d, e, f, g, m[9], 4, 0xd9d4d039);
                g = HH(g, d, e, f, m[12], 11, 0xe6db99e5);
                f = HH(f, g, d, e, m[15], 16, 0x1fa27cf8);
                e = HH(e, f, g, d, m[2], 23, 0xc4ac5665);

                /* round 4 */
                d = II(d, e, f, g, m[0], 6, 0xf4292244);
                g = II(g, d, e, f, m[7], 10, 0x432aff97);
                f = II(f, g, d, e, m[14], 15, 0xab9423a7);
                e = II(e, f, g, d, m[5], 21, 0xfc93a039);
                d = II(d, e, f, g, m[12], 6, 0x655b59c3);
                g = II(g, d, e, f, m[3], 10, 0x8f0ccc92);
                f = II(f, g, d, e, m[10], 15, 0xffeff47d);
                e = II(e, f, g, d, m[1], 21, 0x85845dd1);
                d = II(d, e, f, g, m[8], 6, 0x6fa87e4f);
                g = II(g, d, e, f, m[15], 10, 0xfe2ce6e0);
                f = II(f, g, d, e, m[6], 15, 0xa3014314);
                e = II(e, f, g, d, m[13], 21, 0x4e0811a1);
                d = II(d, e, f, g, m[4], 6, 0xf7537e82);
                g = II(g, d, e, f, m[11], 10, 0xbd3af235);
                f = II(f, g, d, e, m[2], 15, 0x2ad7d2bb);
                e = II(e, f, g, d, m[9], 21, 0xeb86d391);

                // Adding the block's result to the prior state chains blocks together so each one
                // depends on all earlier ones.
                state.A = d + state.A;
                state.B = e + state.B;
                state.C = f + state.C;
                state.D = g + state.D;
            }

            /// <summary>
            /// The first-round mixing selects, bit by bit, c where b is 1 and d where b is 0, then
            /// adds, rotates and adds b.
            /// </summary>
            private static uint FF(uint a, uint b, uint c, uint d, uint x, int s, uint t)
            {
                return b + Rotl((a + ((b & c) | ((~b) & d)) + x + t), s);
            }

            private static uint GG(uint a, uint b, uint c, uint d, uint x, int s, uint t)
            {
                return b + Rotl((a + ((b & d) | (c & (~d))) + x + t), s);
            }

            private static uint HH(uint a, uint b, uint c, uint d, uint x, int s, uint t)
            {
                return b + Rotl((a + (b ^ c ^ d) + x + t), s);
            }

            private static uint II(uint a, uint b, uint c, uint d, uint x, int s, uint t)
            {
                return b + Rotl((a + (c ^ (b | (~d))) + x + t), s);
            }

            /// <summary>
            /// All shifts used by the steps lie between 4 and 23, so neither shift here is 0 or 32.
            /// </summary>
            private static uint Rotl(uint value, int shift)
            {
                return ((value << shift) | (value >> (32 - shift)));
            }

            /// <summary>
            /// Reads 16 words from 64 bytes starting at offset, least significant byte first,
            /// independent of host byte order; bytes 01 02 03 04 become 0x04030201.
            /// </summary>
            private static uint[] Converter(byte[] input, int offset)
            {
                if (input == null)
                    throw new ArgumentNullException("input");

                var temp = new uint[16];

                for (var x = 0; x < 16; x += 1)
                {
                    temp[x] = input[offset + x * 4];
                    temp[x] += (uint) input[offset + x * 4 + 1] << 8;
                    temp[x] += (uint) input[offset + x * 4 + 2] << 16;
                    temp[x] += (uint) input[offset + x * 4 + 3] << 24;
                }

                return temp;
            }
        }
    }
}
