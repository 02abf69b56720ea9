/*
 * Computes a block-based, four-word digest in the shape of MD5, exposed as a HashAlgorithm.
 * HashCore gathers bytes into a partial-block buffer and runs each complete block through
 * Md5Core.TransformBlock, which updates the shared chaining state in place. HashFinal passes the
 * leftover bytes, the state and the total length to Md5Core.TransformFinal, which pads, processes
 * the last block or two and writes the four words out as the digest. Initialize must run before
 * any hashing; the constructor calls it, and calling it again resets buffer, bufferLength, state
 * and messageLength so the instance can be reused. Md5Core.GetHash runs the same block and final
 * steps over a whole array in one call.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// md5 hashing algorithm
    /// </summary>
    internal sealed class Md5Managed : HashAlgorithm
    {
        /// <summary>
        /// Sets the reported hash size and then calls Initialize. Without that call, buffer would
        /// be null and the first HashCore call would throw.
        /// </summary>
        public Md5Managed()
        {
            this.HashSizeValue = vswqqf.ymnhmm(41);

            this.Initialize();
        }

        private const uint InitialA = 0x67452301;
        private const uint InitialB = 0xefcdab89;
        private const uint InitialC = 0x98badcfe;
        private const uint InitialD = 0x10325476;

        /// <summary>
        /// Running chaining words. It is a struct, so TransformBlock must receive it by ref for its
        /// updates to stick.
        /// </summary>
        private Md5Managed.Md5Core.Md5State state;

        /// <summary>
        /// Holds the bytes of a block that is not yet complete between HashCore calls. Its length
        /// is the block size from vswqqf.ymnhmm(60).
        /// </summary>
        private byte[] buffer;

        /// <summary>
        /// Number of valid bytes in buffer. HashCore keeps it strictly below the block size, which
        /// TransformFinal relies on when it writes the marker byte at index length.
        /// </summary>
        private int bufferLength;

        /// <summary>
        /// Total bytes fed through HashCore since the last Initialize. HashFinal scales it into the
        /// bitLength argument.
        /// </summary>
        private long messageLength;

        /// <summary>
        /// Worked example with block size B: if k bytes are buffered and cbSize is 2B, the first
        /// B-k input bytes complete the buffer, which is then transformed. That leaves remaining =
        /// k+2B-B = k+B, so the loop transforms one block straight from array, and the last k bytes
        /// become the new buffer contents.
        /// </summary>
        protected override void HashCore(byte[] array, int ibStart, int cbSize)
        {
            int offset = ibStart;
            // Strictly less than the block size: a total that exactly fills a block goes to the
            // else branch, so the buffer is never left holding a full, untransformed block.
            if (this.bufferLength + cbSize < vswqqf.ymnhmm(60))
            {
                System.Array.Copy(array, offset, this.buffer, this.bufferLength, cbSize);
                this.bufferLength += cbSize;
            }
            else
            {
                int remaining = this.bufferLength + cbSize;
                // Copies only enough input to top the buffer up to one full block. The following
                // line advances offset past those bytes.
                System.Array.Copy(array, offset, this.buffer, this.bufferLength, vswqqf.ymnhmm(60) - this.bufferLength);
                offset += vswqqf.ymnhmm(60) - this.bufferLength;
                Md5Managed.Md5Core.TransformBlock(this.buffer, ref this.state, vswqqf.ymnhmm(0));
                remaining -= vswqqf.ymnhmm(60);
                for (; remaining >= vswqqf.ymnhmm(60); remaining -= vswqqf.ymnhmm(60))
                {
                    System.Array.Copy(array, offset, this.buffer, vswqqf.ymnhmm(0), vswqqf.ymnhmm(60));
                    // Full blocks are transformed directly from the caller's array at offset, not
                    // from buffer. The buffer is overwritten on the next line anyway.
                    Md5Managed.Md5Core.TransformBlock(array, ref this.state, offset);
                    offset += vswqqf.ymnhmm(60);
                }
                this.bufferLength = remaining;
                // After the loop, remaining is below the block size, so this tail fits in buffer
                // and keeps the bufferLength invariant.
                System.Array.Copy(array, offset, this.buffer, vswqqf.ymnhmm(0), remaining);
            }

            this.messageLength += cbSize;
        }

        protected override byte[] HashFinal()
        {
            // The state struct is passed by value, so padding and finishing work on a copy and
            // leave this.state unchanged. Resetting for a new message still needs Initialize.
            var result = Md5Managed.Md5Core.TransformFinal(this.buffer, vswqqf.ymnhmm(0), this.bufferLength, this.state, this.messageLength * vswqqf.ymnhmm(8));

            this.HashValue = result;

            return result;
        }

        /// <summary>
        /// Allocates a fresh zeroed buffer, clears both counters and loads the starting chaining
        /// words. GetHash uses the same vswqqf.ymnhmm arguments for each field, so the incremental
        /// and one-shot paths begin from the same state.
        /// </summary>
        public sealed override void Initialize()
        {
            this.buffer = new byte[vswqqf.ymnhmm(60)];
            this.bufferLength = vswqqf.ymnhmm(0);

            this.state = new Md5Managed.Md5Core.Md5State(); this.state.B = (uint)vswqqf.ymnhmm(1895); this.state.A = (uint)vswqqf.ymnhmm(1894); this.state.D = (uint)vswqqf.ymnhmm(1892); this.state.C = (uint)vswqqf.ymnhmm(1893);
            this.messageLength = vswqqf.ymnhmm(0);
        }

        private static class Md5Core
        {
            /// <summary>
            /// Builds the message words from one block starting at offset. Each word combines four
            /// bytes; the first is added unshifted and the next three are shifted by the amounts
            /// from vswqqf.ymnhmm. The caller must ensure that a whole block exists at offset, or
            /// indexing throws.
            /// </summary>
            private static uint[] DecodeBlock(byte[] input, int offset)
            {
                if(input == null)
                {
                    throw new ArgumentNullException(vswqqi.ymnhmw("", 63319));
                }

                uint[] words = new uint[vswqqf.ymnhmm(37)];

                for (int i = vswqqf.ymnhmm(0); i < vswqqf.ymnhmm(37); ++i)
                {
                    words[i] = (uint)input[offset + i * vswqqf.ymnhmm(2)];
                    words[i] += (uint)input[offset + i * vswqqf.ymnhmm(2) + vswqqf.ymnhmm(1)] << vswqqf.ymnhmm(8);
                    words[i] += (uint)input[offset + i * vswqqf.ymnhmm(2) + vswqqf.ymnhmm(6)] << vswqqf.ymnhmm(37);
                    words[i] += (uint)input[offset + i * vswqqf.ymnhmm(2) + vswqqf.ymnhmm(7)] << vswqqf.ymnhmm(82);
                }

                return words;
            }



            /// <summary>
            /// Circular left rotation: bits pushed out at the top re-enter at the bottom. The shift
            /// count is masked before use, and C# also masks the count of every uint shift to its
            /// low five bits.
            /// </summary>
            private static uint RotateLeft(uint value, int shift)
            {
                return (value << (shift & vswqqf.ymnhmm(89))) | (value >> (vswqqf.ymnhmm(38) - (shift & vswqqf.ymnhmm(89))));
            }




            /// <summary>
            /// First-round step. (b ^ uint.MaxValue) is the bitwise NOT of b, so each bit takes c
            /// where b is set and d where it is not. The uint additions wrap modulo 2^32 in the
            /// default unchecked context.
            /// </summary>
            private static uint FF(uint a, uint b, uint c, uint d, uint x, int s, uint t)
            {
                return b + RotateLeft(a + ((b & c) | ((b ^ uint.MaxValue) & d)) + x + t, s);
            }

            /// <summary>
            /// Second-round step: each bit takes b where d is set and c where it is not. The
            /// selected value is then added, rotated and offset by b, as in FF.
            /// </summary>
            private static uint GG(uint a, uint b, uint c, uint d, uint x, int s, uint t)
            {
                return b + RotateLeft(a + ((b & d) | (c & (d ^ uint.MaxValue))) + x + t, s);
            }

            /// <summary>
            /// Third-round step, using the bitwise parity of b, c and d.
            /// </summary>
            private static uint HH(uint a, uint b, uint c, uint d, uint x, int s, uint t)
            {
                return b + RotateLeft(a + (b ^ c ^ d) + x + t, s);
            }

            /// <summary>
            /// Fourth-round step, using c XOR (b OR NOT d).
            /// </summary>
            private static uint II(uint a, uint b, uint c, uint d, uint x, int s, uint t)
            {
                return b + RotateLeft(a + (c ^ (b | (d ^ uint.MaxValue))) + x + t, s);
            }

            /// <summary>
            /// Runs four groups of sixteen steps (FF, GG, HH, II) over the decoded words. Each step
            /// updates a, d, c and b in turn, with a word index, a rotation and an additive
            /// constant. The working copies are then added back into the ref state, so every
            /// block's result carries into the next block.
            /// </summary>
            internal static void TransformBlock(byte[] input, ref Md5Managed.Md5Core.Md5State state, int offset)
            {
                uint[] x = DecodeBlock(input, offset);
                uint a = state.A, b = state.B, c = state.C, d = state.D;

                a = FF(a, b, c, d, x[vswqqf.ymnhmm(0)], vswqqf.ymnhmm(35), (uint)vswqqf.ymnhmm(1947));
                d = FF(d, a, b, c, x[vswqqf.ymnhmm(1)], vswqqf.ymnhmm(73), (uint)vswqqf.ymnhmm(1931));
                c = FF(c, d, a, b, x[vswqqf.ymnhmm(6)], vswqqf.ymnhmm(76), (uint)vswqqf.ymnhmm(1932));
                b = FF(b, c, d, a, x[vswqqf.ymnhmm(7)], vswqqf.ymnhmm(80), (uint)vswqqf.ymnhmm(1933));
                a = FF(a, b, c, d, x[vswqqf.ymnhmm(2)], vswqqf.ymnhmm(35), (uint)vswqqf.ymnhmm(1934));
                d = FF(d, a, b, c, x[vswqqf.ymnhmm(29)], vswqqf.ymnhmm(73), (uint)vswqqf.ymnhmm(1923));
                c = FF(c, d, a, b, x[vswqqf.ymnhmm(5)], vswqqf.ymnhmm(76), (uint)vswqqf.ymnhmm(1924));
                b = FF(b, c, d, a, x[vswqqf.ymnhmm(35)], vswqqf.ymnhmm(80), (uint)vswqqf.ymnhmm(1925));
                a = FF(a, b, c, d, x[vswqqf.ymnhmm(8)], vswqqf.ymnhmm(35), (uint)vswqqf.ymnhmm(1926));
                d = FF(d, a, b, c, x[vswqqf.ymnhmm(34)], vswqqf.ymnhmm(73), (uint)vswqqf.ymnhmm(1935));
                c = FF(c, d, a, b, x[vswqqf.ymnhmm(17)], vswqqf.ymnhmm(76), (uint)vswqqf.ymnhmm(1936));
                b = FF(b, c, d, a, x[vswqqf.ymnhmm(4)], vswqqf.ymnhmm(80), (uint)vswqqf.ymnhmm(1937));
                a = FF(a, b, c, d, x[vswqqf.ymnhmm(73)], vswqqf.ymnhmm(35), (uint)vswqqf.ymnhmm(1938));
                d = FF(d, a, b, c, x[vswqqf.ymnhmm(74)], vswqqf.ymnhmm(73), (uint)vswqqf.ymnhmm(1903));
                c = FF(c, d, a, b, x[vswqqf.ymnhmm(75)], vswqqf.ymnhmm(76), (uint)vswqqf.ymnhmm(1904));
                b = FF(b, c, d, a, x[vswqqf.ymnhmm(44)], vswqqf.ymnhmm(80), (uint)vswqqf.ymnhmm(1906));

                a = GG(a, b, c, d, x[vswqqf.ymnhmm(1)], vswqqf.ymnhmm(29), (uint)vswqqf.ymnhmm(1905));
                d = GG(d, a, b, c, x[vswqqf.ymnhmm(5)], vswqqf.ymnhmm(34), (uint)vswqqf.ymnhmm(1952));
                c = GG(c, d, a, b, x[vswqqf.ymnhmm(4)], vswqqf.ymnhmm(75), (uint)vswqqf.ymnhmm(1953));
                b = GG(b, c, d, a, x[vswqqf.ymnhmm(0)], vswqqf.ymnhmm(49), (uint)vswqqf.ymnhmm(1954));
                a = GG(a, b, c, d, x[vswqqf.ymnhmm(29)], vswqqf.ymnhmm(29), (uint)vswqqf.ymnhmm(1955));
                d = GG(d, a, b, c, x[vswqqf.ymnhmm(17)], vswqqf.ymnhmm(34), (uint)vswqqf.ymnhmm(1919));
                c = GG(c, d, a, b, x[vswqqf.ymnhmm(44)], vswqqf.ymnhmm(75), (uint)vswqqf.ymnhmm(1920));
                b = GG(b, c, d, a, x[vswqqf.ymnhmm(2)], vswqqf.ymnhmm(49), (uint)vswqqf.ymnhmm(1921));
                a = GG(a, b, c, d, x[vswqqf.ymnhmm(34)], vswqqf.ymnhmm(29), (uint)vswqqf.ymnhmm(1922));
                d = GG(d, a, b, c, x[vswqqf.ymnhmm(75)], vswqqf.ymnhmm(34), (uint)vswqqf.ymnhmm(1939));
                c = GG(c, d, a, b, x[vswqqf.ymnhmm(7)], vswqqf.ymnhmm(75), (uint)vswqqf.ymnhmm(1940));
                b = GG(b, c, d, a, x[vswqqf.ymnhmm(8)], vswqqf.ymnhmm(49), (uint)vswqqf.ymnhmm(1941));
                a = GG(a, b, c, d, x[vswqqf.ymnhmm(74)], vswqqf.ymnhmm(29), (uint)vswqqf.ymnhmm(1942));
                d = GG(d, a, b, c, x[vswqqf.ymnhmm(6)], vswqqf.ymnhmm(34), (uint)vswqqf.ymnhmm(1927));
                c = GG(c, d, a, b, x[vswqqf.ymnhmm(35)], vswqqf.ymnhmm(75), (uint)vswqqf.ymnhmm(1928));
                b = GG(b, c, d, a, x[vswqqf.ymnhmm(73)], vswqqf.ymnhmm(49), (uint)vswqqf.ymnhmm(1929));

                a = HH(a, b, c, d, x[vswqqf.ymnhmm(29)], vswqqf.ymnhmm(2), (uint)vswqqf.ymnhmm(1930));
                d = HH(d, a, b, c, x[vswqqf.ymnhmm(8)], vswqqf.ymnhmm(4), (uint)vswqqf.ymnhmm(1943));
                c = HH(c, d, a, b, x[vswqqf.ymnhmm(4)], vswqqf.ymnhmm(37), (uint)vswqqf.ymnhmm(1944));
                b = HH(b, c, d, a, x[vswqqf.ymnhmm(75)], vswqqf.ymnhmm(81), (uint)vswqqf.ymnhmm(1945));
                a = HH(a, b, c, d, x[vswqqf.ymnhmm(1)], vswqqf.ymnhmm(2), (uint)vswqqf.ymnhmm(1946));
                d = HH(d, a, b, c, x[vswqqf.ymnhmm(2)], vswqqf.ymnhmm(4), (uint)vswqqf.ymnhmm(1915));
                c = HH(c, d, a, b, x[vswqqf.ymnhmm(35)], vswqqf.ymnhmm(37), (uint)vswqqf.ymnhmm(1916));
                b = HH(b, c, d, a, x[vswqqf.ymnhmm(17)], vswqqf.ymnhmm(81), (uint)vswqqf.ymnhmm(1917));
                a = HH(a, b, c, d, x[vswqqf.ymnhmm(74)], vswqqf.ymnhmm(2), (uint)vswqqf.ymnhmm(1918));
                d = HH(d, a, b, c, x[vswqqf.ymnhmm(0)], vswqqf.ymnhmm(4), (uint)vswqqf.ymnhmm(1956));
                c = HH(c, d, a, b, x[vswqqf.ymnhmm(7)], vswqqf.ymnhmm(37), (uint)vswqqf.ymnhmm(1957));
                b = HH(b, c, d, a, x[vswqqf.ymnhmm(5)], vswqqf.ymnhmm(81), (uint)vswqqf.ymnhmm(1958));
                a = HH(a, b, c, d, x[vswqqf.ymnhmm(34)], vswqqf.ymnhmm(2), (uint)vswqqf.ymnhmm(1959));
                d = HH(d, a, b, c, x[vswqqf.ymnhmm(73)], vswqqf.ymnhmm(4), (uint)vswqqf.ymnhmm(1948));
                c = HH(c, d, a, b, x[vswqqf.ymnhmm(44)], vswqqf.ymnhmm(37), (uint)vswqqf.ymnhmm(1949));
                b = HH(b, c, d, a, x[vswqqf.ymnhmm(6)], vswqqf.ymnhmm(81), (uint)vswqqf.ymnhmm(1950));

                a = II(a, b, c, d, x[vswqqf.ymnhmm(0)], vswqqf.ymnhmm(5), (uint)vswqqf.ymnhmm(1951));
                d = II(d, a, b, c, x[vswqqf.ymnhmm(35)], vswqqf.ymnhmm(17), (uint)vswqqf.ymnhmm(1899));
                c = II(c, d, a, b, x[vswqqf.ymnhmm(75)], vswqqf.ymnhmm(44), (uint)vswqqf.ymnhmm(1901));
                b = II(b, c, d, a, x[vswqqf.ymnhmm(29)], vswqqf.ymnhmm(79), (uint)vswqqf.ymnhmm(1902));
                a = II(a, b, c, d, x[vswqqf.ymnhmm(73)], vswqqf.ymnhmm(5), (uint)vswqqf.ymnhmm(1900));
                d = II(d, a, b, c, x[vswqqf.ymnhmm(7)], vswqqf.ymnhmm(17), (uint)vswqqf.ymnhmm(1907));
                c = II(c, d, a, b, x[vswqqf.ymnhmm(17)], vswqqf.ymnhmm(44), (uint)vswqqf.ymnhmm(1908));
                b = II(b, c, d, a, x[vswqqf.ymnhmm(1)], vswqqf.ymnhmm(79), (uint)vswqqf.ymnhmm(1909));
                a = II(a, b, c, d, x[vswqqf.ymnhmm(8)], vswqqf.ymnhmm(5), (uint)vswqqf.ymnhmm(1910));
                d = II(d, a, b, c, x[vswqqf.ymnhmm(44)], vswqqf.ymnhmm(17), (uint)vswqqf.ymnhmm(1911));
                c = II(c, d, a, b, x[vswqqf.ymnhmm(5)], vswqqf.ymnhmm(44), (uint)vswqqf.ymnhmm(1912));
                b = II(b, c, d, a, x[vswqqf.ymnhmm(74)], vswqqf.ymnhmm(79), (uint)vswqqf.ymnhmm(1913));
                a = II(a, b, c, d, x[vswqqf.ymnhmm(2)], vswqqf.ymnhmm(5), (uint)vswqqf.ymnhmm(1914));
                d = II(d, a, b, c, x[vswqqf.ymnhmm(4)], vswqqf.ymnhmm(17), (uint)vswqqf.ymnhmm(1896));
                c = II(c, d, a, b, x[vswqqf.ymnhmm(6)], vswqqf.ymnhmm(44), (uint)vswqqf.ymnhmm(1897));
                b = II(b, c, d, a, x[vswqqf.ymnhmm(34)], vswqqf.ymnhmm(79), (uint)vswqqf.ymnhmm(1898));

                // The feed-forward adds the block's output onto the previous state instead of
                // replacing it.
                state.A += a;
                state.B += b;
                state.C += c;
                state.D += d;
            }


            /// <summary>
            /// Requires length to be below the block size so that block[length] is in range; both
            /// callers ensure this. Bytes after the marker stay zero from array allocation.
            /// </summary>
            internal static byte[] TransformFinal(byte[] input, int offset, int length, Md5Managed.Md5Core.Md5State state, long bitLength)
            {
                byte[] block = new byte[vswqqf.ymnhmm(60)];

                // BitConverter lays out the long in the platform's byte order.
                var lengthBytes = System.BitConverter.GetBytes(bitLength);

                System.Array.Copy(input, offset, block, vswqqf.ymnhmm(0), length);

                // Marker byte placed right after the last message byte.
                block[length] = (byte)vswqqf.ymnhmm(41);

                // When the data plus marker reaches the position reserved for the length field,
                // there is no room left for the length. That block is processed as is, and a fresh
                // zeroed block receives only the length.
                if (length >= vswqqf.ymnhmm(106))
                {
                    TransformBlock(block, ref state, vswqqf.ymnhmm(0));
                    block = new byte[vswqqf.ymnhmm(60)];
                }

                // Places the length bytes at the reserved tail position of the final block.
                System.Array.Copy(lengthBytes, vswqqf.ymnhmm(0), block, vswqqf.ymnhmm(106), vswqqf.ymnhmm(8));

                TransformBlock(block, ref state, vswqqf.ymnhmm(0));

                // Concatenates A, B, C and D in that order, each converted by BitConverter in the
                // platform's byte order.
                byte[] digest = new byte[vswqqf.ymnhmm(37)];
                System.Array.Copy(System.BitConverter.GetBytes(state.A), vswqqf.ymnhmm(0), digest, vswqqf.ymnhmm(0), vswqqf.ymnhmm(2));
                System.Array.Copy(System.BitConverter.GetBytes(state.B), vswqqf.ymnhmm(0), digest, vswqqf.ymnhmm(2), vswqqf.ymnhmm(2));
                System.Array.Copy(System.BitConverter.GetBytes(state.C), vswqqf.ymnhmm(0), digest, vswqqf.ymnhmm(8), vswqqf.ymnhmm(2));
                System.Array.Copy(System.BitConverter.GetBytes(state.D), vswqqf.ymnhmm(0), digest, vswqqf.ymnhmm(73), vswqqf.ymnhmm(2));

                return digest;
            }

            /// <summary>
            /// One-shot variant that does not touch any instance fields. For an empty array the
            /// loop condition 0 &lt;= -blockSize fails at once, so TransformFinal runs with length
            /// 0 and emits a block holding only the marker and the length.
            /// </summary>
            public static byte[] GetHash(byte[] input)
            {
                if(input == null)
                {
                    throw new ArgumentNullException(vswqqi.ymnhmw("", 58884));
                }

                Md5Managed.Md5Core.Md5State state = new Md5Managed.Md5Core.Md5State();
                state.C = (uint)vswqqf.ymnhmm(1893);
                state.A = (uint)vswqqf.ymnhmm(1894);
                state.B = (uint)vswqqf.ymnhmm(1895);
                state.D = (uint)vswqqf.ymnhmm(1892);

                int offset = vswqqf.ymnhmm(0);
                // Transforms every complete block in place. The loop stops with fewer than a block
                // of bytes left, which satisfies TransformFinal's length precondition.
                for (; offset <= input.Length - vswqqf.ymnhmm(60); offset += vswqqf.ymnhmm(60))
                {
                    TransformBlock(input, ref state, offset);
                }

                // Casting to long before scaling keeps the multiplication out of 32-bit int
                // overflow for large arrays.
                return TransformFinal(input, offset, input.Length - offset, state, (long)input.Length * vswqqf.ymnhmm(8));
            }
            /// <summary>
            /// Four chaining words carried between blocks. As a value type it is copied on
            /// assignment and on by-value passing.
            /// </summary>
            public struct Md5State
            {
                public uint A;
                public uint B;
                public uint C;
                public uint D;
            }

        }

    }
}
