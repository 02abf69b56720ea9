/*
 * Computes a 128-bit digest with the MD5 block structure as a streaming HashAlgorithm. HashCore
 * collects input into a 64-byte buffer and runs MD5Transform.TransformBlock on each full block,
 * keeping the four chaining words in _state. HashFinal then hands the leftover buffered bytes, the
 * state and the total length in bits to FinishHash. MD5Transform.ComputeHash offers a one-shot
 * path over a whole array that uses the same block transform without the streaming buffer.
 */
using System;
using System.Security.Cryptography;
using wxfbbf = Root_ffb3e9cd_6d5d_4d88_9d33_0af01a76cf7e.wxfbbf;
using wxfbbi = to_31ffaab8_090c_4d07_8de9_3ec748b322b7.wxfbbi;

namespace IronPdf.Extensions
{
   internal sealed partial class MD5Core : HashAlgorithm {
        private const uint InitA = 1732584193u;

        private const uint InitB = 4023233417u;

        private const uint InitC = 2562383102u;

        private const uint InitD = 271733878u;

        /// <summary>
        /// Four 32-bit chaining words that carry the running digest from one 64-byte block to the
        /// next.
        /// </summary>
        private MD5Transform.MD5State _state;

        /// <summary>
        /// Holds input bytes that do not yet fill a whole 64-byte block between HashCore calls.
        /// </summary>
        private byte[] _buffer;

        /// <summary>
        /// Count of valid bytes at the start of _buffer, kept below 64 after each HashCore call.
        /// </summary>
        private int _bufferLength;

        /// <summary>
        /// Total bytes fed in so far; HashFinal multiplies it by 8 to get the bit length.
        /// </summary>
        private long _totalLength;

        public MD5Core() {
            // HashSizeValue is in bits, so the digest is 16 bytes.
            HashSizeValue = 128;
            Initialize();
        }

        /// <summary>
        /// Worked example: with 10 bytes buffered and cbSize 150, remaining is 160. The first 54
        /// bytes complete the buffer and are transformed, and the loop transforms one more block
        /// straight from the array. The last 32 bytes are then buffered.
        /// </summary>
        protected override void HashCore(byte[] array, int ibStart, int cbSize) {
            int offset = ibStart;
            int remaining = _bufferLength + cbSize;
            // Only when buffered plus new bytes reach 64 is there a full block to process;
            // otherwise everything is just appended to the buffer.
            if (remaining >= 64) {
                // Copies exactly the bytes that fill the partial buffer to 64, so the first block
                // joins old and new data.
                Array.Copy(array, offset, _buffer, _bufferLength, 64 - _bufferLength);
                MD5Transform.TransformBlock(_buffer, ref _state, 0);
                offset += 64 - _bufferLength;
                remaining -= 64;
                while (remaining >= 64) {
                    Array.Copy(array, offset, _buffer, 0, 64);
                    // Transforms straight from the caller's array at offset, since a block lying
                    // wholly in the new data needs no buffering.
                    MD5Transform.TransformBlock(array, ref _state, offset);
                    remaining -= 64;
                    offset += 64;
                }
                // Whatever is under 64 bytes is carried over to the next call or to HashFinal.
                _bufferLength = remaining;
                Array.Copy(array, offset, _buffer, 0, remaining);
            } else {
                Array.Copy(array, offset, _buffer, _bufferLength, cbSize);
                _bufferLength = remaining;
            }
            _totalLength += cbSize;
        }

        protected override byte[] HashFinal() {
            // Only the unprocessed tail in _buffer goes to FinishHash; the full blocks are already
            // folded into _state.
            HashValue = MD5Transform.FinishHash(_buffer, 0, _bufferLength, _state, _totalLength * 8);
            return HashValue;
        }

        private static partial class MD5Transform {
            /// <summary>
            /// Builds 16 words from 64 bytes in little-endian order, so bytes 01 02 03 04 give
            /// 0x04030201. It reads offset through offset+63 and throws if block is null.
            /// </summary>
            private static uint[] ToWords(byte[] block, int offset) {
                if (block == null) {
                    throw new ArgumentNullException(wxfbbi.ohecxb("", 59752));
                }
                uint[] words = new uint[16];
                for (int i = 0; i < 16; i++) {
                    words[i] = block[offset + i * 4];
                    words[i] += (uint)block[offset + i * 4 + 1] << 8;
                    words[i] += (uint)block[offset + i * 4 + 2] << 16;
                    words[i] += (uint)block[offset + i * 4 + 3] << 24;
                }
                return words;
            }

            private static uint RotateLeft(uint value, int shift) {
                // Masking both shift counts with 31 keeps them in range, and a shift of 0 returns
                // value unchanged.
                return value << (shift & 31) | value >> (32 - shift & 31);
            }

            /// <summary>
            /// XOR with uint.MaxValue is a bitwise NOT, so each bit of b selects the bit from c
            /// when set and from d when clear. The sum wraps modulo 2^32 in the default unchecked
            /// context, is rotated by s and added to b.
            /// </summary>
            private static uint FF(uint a, uint b, uint c, uint d, uint x, int s, uint t) {
                return b + RotateLeft(a + (b & c | (b ^ uint.MaxValue) & d) + x + t, s);
            }

            /// <summary>
            /// Same step shape as FF, but here d acts as the selector between b and c.
            /// </summary>
            private static uint GG(uint a, uint b, uint c, uint d, uint x, int s, uint t) {
                return b + RotateLeft(a + (b & d | c & (d ^ uint.MaxValue)) + x + t, s);
            }

            /// <summary>
            /// Mixes with plain three-way XOR (parity) of b, c and d.
            /// </summary>
            private static uint HH(uint a, uint b, uint c, uint d, uint x, int s, uint t) {
                return b + RotateLeft(a + (b ^ c ^ d) + x + t, s);
            }

            /// <summary>
            /// Because ^ binds tighter than |, this computes c XOR (b OR NOT d).
            /// </summary>
            private static uint II(uint a, uint b, uint c, uint d, uint x, int s, uint t) {
                return b + RotateLeft(a + (c ^ (b | d ^ uint.MaxValue)) + x + t, s);
            }

            /// <summary>
            /// Runs four rounds of 16 steps over one 64-byte block, using FF, GG, HH and II in
            /// turn. Each round reads the message words in its own order and uses its own shift
            /// set. state is passed by ref so the updated chaining words reach the caller.
            /// </summary>
            internal static void TransformBlock(byte[] data, ref MD5State state, int offset) {
                uint[] x = ToWords(data, offset);
                uint a = state.A;
                uint b = state.B;
                uint c = state.C;
                uint d = state.D;

                // First round: words x[0]..x[15] in order, shifts cycling 7, 12, 17, 22.
                a = FF(a, b, c, d, x[0], 7, (uint)wxfbbf.ohecwr(1564));
                d = FF(d, a, b, c, x[1], 12, (uint)wxfbbf.ohecwr(1569));
                c = FF(c, d, a, b, x[2], 17, (uint)wxfbbf.ohecwr(1571));
                b = FF(b, c, d, a, x[3], 22, (uint)wxfbbf.ohecwr(1570));
                a = FF(a, b, c, d, x[4], 7, (uint)wxfbbf.ohecwr(1572));
                d = FF(d, a, b, c, x[5], 12, (uint)wxfbbf.ohecwr(1608));
                c = FF(c, d, a, b, x[6], 17, (uint)wxfbbf.ohecwr(1609));
                b = FF(b, c, d, a, x[7], 22, (uint)wxfbbf.ohecwr(1610));
                a = FF(a, b, c, d, x[8], 7, (uint)wxfbbf.ohecwr(1611));
                d = FF(d, a, b, c, x[9], 12, (uint)wxfbbf.ohecwr(1585));
                c = FF(c, d, a, b, x[10], 17, (uint)wxfbbf.ohecwr(1586));
                b = FF(b, c, d, a, x[11], 22, (uint)wxfbbf.ohecwr(1587));
                a = FF(a, b, c, d, x[12], 7, (uint)wxfbbf.ohecwr(1588));
                d = FF(d, a, b, c, x[13], 12, (uint)wxfbbf.ohecwr(1616));
                c = FF(c, d, a, b, x[14], 17, (uint)wxfbbf.ohecwr(1617));
                b = FF(b, c, d, a, x[15], 22, (uint)wxfbbf.ohecwr(1618));

                // Second round: word index steps by 5 modulo 16 from 1, shifts 5, 9, 14, 20.
                a = GG(a, b, c, d, x[1], 5, (uint)wxfbbf.ohecwr(1619));
                d = GG(d, a, b, c, x[6], 9, (uint)wxfbbf.ohecwr(1620));
                c = GG(c, d, a, b, x[11], 14, (uint)wxfbbf.ohecwr(1621));
                b = GG(b, c, d, a, x[0], 20, (uint)wxfbbf.ohecwr(1622));
                a = GG(a, b, c, d, x[5], 5, (uint)wxfbbf.ohecwr(1623));
                d = GG(d, a, b, c, x[10], 9, (uint)wxfbbf.ohecwr(1600));
                c = GG(c, d, a, b, x[15], 14, (uint)wxfbbf.ohecwr(1601));
                b = GG(b, c, d, a, x[4], 20, (uint)wxfbbf.ohecwr(1602));
                a = GG(a, b, c, d, x[9], 5, (uint)wxfbbf.ohecwr(1603));
                d = GG(d, a, b, c, x[14], 9, (uint)wxfbbf.ohecwr(1589));
                c = GG(c, d, a, b, x[3], 14, (uint)wxfbbf.ohecwr(1590));
                b = GG(b, c, d, a, x[8], 20, (uint)wxfbbf.ohecwr(1591));
                a = GG(a, b, c, d, x[13], 5, (uint)wxfbbf.ohecwr(1592));
                d = GG(d, a, b, c, x[2], 9, (uint)wxfbbf.ohecwr(1604));
                c = GG(c, d, a, b, x[7], 14, (uint)wxfbbf.ohecwr(1605));
                b = GG(b, c, d, a, x[12], 20, (uint)wxfbbf.ohecwr(1606));

                // Third round: word index steps by 3 modulo 16 from 5, shifts 4, 11, 16, 23.
                a = HH(a, b, c, d, x[5], 4, (uint)wxfbbf.ohecwr(1607));
                d = HH(d, a, b, c, x[8], 11, (uint)wxfbbf.ohecwr(1596));
                c = HH(c, d, a, b, x[11], 16, (uint)wxfbbf.ohecwr(1597));
                b = HH(b, c, d, a, x[14], 23, (uint)wxfbbf.ohecwr(1598));
                a = HH(a, b, c, d, x[1], 4, (uint)wxfbbf.ohecwr(1599));
                d = HH(d, a, b, c, x[4], 11, (uint)wxfbbf.ohecwr(1573));
                c = HH(c, d, a, b, x[7], 16, (uint)wxfbbf.ohecwr(1574));
                b = HH(b, c, d, a, x[10], 23, (uint)wxfbbf.ohecwr(1575));
                a = HH(a, b, c, d, x[13], 4, (uint)wxfbbf.ohecwr(1576));
                d = HH(d, a, b, c, x[0], 11, (uint)wxfbbf.ohecwr(1612));
                c = HH(c, d, a, b, x[3], 16, (uint)wxfbbf.ohecwr(1613));
                b = HH(b, c, d, a, x[6], 23, (uint)wxfbbf.ohecwr(1614));
                a = HH(a, b, c, d, x[9], 4, (uint)wxfbbf.ohecwr(1615));
                d = HH(d, a, b, c, x[12], 11, (uint)wxfbbf.ohecwr(1577));
                c = HH(c, d, a, b, x[15], 16, (uint)wxfbbf.ohecwr(1578));
                b = HH(b, c, d, a, x[2], 23, (uint)wxfbbf.ohecwr(1579));

                // Fourth round: word index steps by 7 modulo 16 from 0, shifts 6, 10, 15, 21.
                a = II(a, b, c, d, x[0], 6, (uint)wxfbbf.ohecwr(1580));
                d = II(d, a, b, c, x[7], 10, (uint)wxfbbf.ohecwr(1565));
                c = II(c, d, a, b, x[14], 15, (uint)wxfbbf.ohecwr(1567));
                b = II(b, c, d, a, x[5], 21, (uint)wxfbbf.ohecwr(1566));
                a = II(a, b, c, d, x[12], 6, (uint)wxfbbf.ohecwr(1568));
                d = II(d, a, b, c, x[3], 10, (uint)wxfbbf.ohecwr(1581));
                c = II(c, d, a, b, x[10], 15, (uint)wxfbbf.ohecwr(1582));
                b = II(b, c, d, a, x[1], 21, (uint)wxfbbf.ohecwr(1583));
                a = II(a, b, c, d, x[8], 6, (uint)wxfbbf.ohecwr(1584));
                d = II(d, a, b, c, x[15], 10, (uint)wxfbbf.ohecwr(1624));
                c = II(c, d, a, b, x[6], 15, (uint)wxfbbf.ohecwr(1625));
                b = II(b, c, d, a, x[13], 21, (uint)wxfbbf.ohecwr(1626));
                a = II(a, b, c, d, x[4], 6, (uint)wxfbbf.ohecwr(1627));
                d = II(d, a, b, c, x[11], 10, (uint)wxfbbf.ohecwr(1593));
                c = II(c, d, a, b, x[2], 15, (uint)wxfbbf.ohecwr(1594));
                b = II(b, c, d, a, x[9], 21, (uint)wxfbbf.ohecwr(1595));

                // Adds the block's result onto the incoming state so each block feeds into the
                // next.
                state.A = a + state.A;
                state.B = b + state.B;
                state.C = c + state.C;
                state.D = d + state.D;
            }

            /// <summary>
            /// Hashes a whole array at once. For a 130-byte input, blocks at offsets 0 and 64 are
            /// transformed, and the last 2 bytes go to FinishHash with a bit length of 1040. Empty
            /// input skips the loop and sends zero bytes.
            /// </summary>
            public static byte[] ComputeHash(byte[] input) {
                if (input == null) {
                    throw new ArgumentNullException(wxfbbi.ohecxb("", 63501));
                }
                MD5State state = default(MD5State);
                state.A = (uint)wxfbbf.ohecwr(1560);
                state.B = (uint)wxfbbf.ohecwr(1562);
                state.C = (uint)wxfbbf.ohecwr(1563);
                state.D = (uint)wxfbbf.ohecwr(1561);
                int offset = 0;
                // Comparing against Length - 64 runs only complete blocks, so TransformBlock never
                // reads past the array.
                while (offset <= input.Length - 64) {
                    TransformBlock(input, ref state, offset);
                    offset += 64;
                }
                // The cast to long before multiplying by 8 keeps the bit count from overflowing
                // int for large arrays.
                return FinishHash(input, offset, input.Length - offset, state, (long)input.Length * 8);
            }

            /// <summary>
            /// Being a value type, this state must be passed by ref to TransformBlock for its
            /// updates to persist.
            /// </summary>
            public struct MD5State
            {
                public uint A;

                public uint B;

                public uint C;

                public uint D;
            }
        }
    }
}
