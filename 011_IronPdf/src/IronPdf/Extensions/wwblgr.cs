/*
 * Implements a streaming block hash on top of HashAlgorithm. Its four 32-bit chaining words are
 * updated by four groups of round functions shaped like MD5's auxiliary functions. HashCore cuts
 * incoming bytes into blocks for Engine.Transform and keeps any incomplete tail in buffer.
 * HashFinal hands that tail, the chaining state and the running length to Engine.Finish, which
 * pads the data and produces the digest bytes. The two ltencp overloads add argument checks around
 * the same path, and Engine.ComputeHash hashes a whole array in one call without touching any
 * instance fields.
 */
using System;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal partial class wwblgr : HashAlgorithm
    {
        private const uint InitialA = 1732584193u;

        private const uint InitialB = 4023233417u;

        private const uint InitialC = 2562383102u;

        private const uint InitialD = 271733878u;

        /// <summary>
        /// Chaining words carried from one HashCore call to the next; each full block folds into
        /// them through Engine.Transform.
        /// </summary>
        private Engine.State state;

        /// <summary>
        /// Holds the incomplete trailing block between calls; bufferLength bytes of it are valid.
        /// </summary>
        private byte[] buffer;

        /// <summary>
        /// Kept below the block length wwbpct.dulxbi(62) after every HashCore call, so Finish can
        /// always write its marker byte at index bufferLength.
        /// </summary>
        private int bufferLength;

        /// <summary>
        /// Total bytes fed through HashCore; HashFinal scales it into the length written into the
        /// final padding block.
        /// </summary>
        private long totalLength;

        private byte[] hashValue;

        private readonly int hashSize = wwbpct.dulxbi(65);

        public wwblgr()
        {
            // Sets up the starting state before the first HashCore call; state, buffer and the
            // counters are not usable until then.
            Initialize();
        }

        protected override void HashCore(byte[] array, int ibStart, int cbSize)
        {
            // With block length L = wwbpct.dulxbi(62): if bufferLength is 10 and cbSize is L + 5,
            // remaining is L + 15, so the else branch runs. It copies L - 10 bytes to fill the
            // buffer and transforms it, leaving 15 bytes past that point to go through the
            // full-block loop and then the tail copy.
            int offset = ibStart;
            int remaining = bufferLength + cbSize;
            // Input that still does not complete a block is only appended; no transform runs.
            if (remaining < wwbpct.dulxbi(62))
            {
                Array.Copy(array, offset, buffer, bufferLength, cbSize);
                bufferLength = remaining;
            }
            else
            {
                // Tops the buffer up to exactly one block with the first bytes of the new input,
                // so the buffered and new data are hashed in order.
                Array.Copy(array, offset, buffer, bufferLength, wwbpct.dulxbi(62) - bufferLength);
                Engine.Transform(buffer, ref state, wwbpct.dulxbi(0));
                offset += wwbpct.dulxbi(62) - bufferLength;
                remaining -= wwbpct.dulxbi(62);
                // Each pass handles one full block taken straight from the caller's array at
                // offset, with no buffering in between.
                for (; remaining >= wwbpct.dulxbi(62); offset += wwbpct.dulxbi(62))
                {
                    Array.Copy(array, offset, buffer, wwbpct.dulxbi(0), wwbpct.dulxbi(62));
                    Engine.Transform(array, ref state, offset);
                    remaining -= wwbpct.dulxbi(62);
                }
                // The tail left after the loop is shorter than a block, which keeps the
                // bufferLength invariant; it is copied to the front of the buffer.
                bufferLength = remaining;
                Array.Copy(array, offset, buffer, wwbpct.dulxbi(0), remaining);
            }
            // Counts the bytes of this call only, not the bytes carried in the buffer, so each
            // input byte is counted once.
            totalLength += cbSize;
        }

        protected override byte[] HashFinal()
        {
            // state is a struct passed by value, so the padding transforms inside Finish work on a
            // copy and leave this instance's chaining words unchanged.
            hashValue = Engine.Finish(buffer, wwbpct.dulxbi(0), bufferLength, state, totalLength * wwbpct.dulxbi(4));
            return hashValue;
        }

        /// <summary>
        /// Same checks and side effects as HashAlgorithm.TransformBlock: hashes the range, copies
        /// it to outputBuffer when one is given, and returns inputCount.
        /// </summary>
        public int ltencp(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
        {
            if (inputBuffer == null)
            {
                throw new ArgumentNullException(wwbpcs.dulxbi(358837));
            }
            if (inputOffset < wwbpct.dulxbi(0))
            {
                throw new wwblde(wwbpcs.dulxbi(358793), wwbpcs.dulxbi(358813));
            }
            if (inputCount < wwbpct.dulxbi(0) || inputCount > inputBuffer.Length)
            {
                throw new ArgumentException(wwbpcs.dulxbi(358988));
            }
            // Comparing against Length - inputCount cannot overflow, because inputCount is already
            // known to be at most Length; the sum inputOffset + inputCount could.
            if (inputBuffer.Length - inputCount < inputOffset)
            {
                throw new ArgumentException(wwbpcs.dulxbi(358978));
            }
            HashCore(inputBuffer, inputOffset, inputCount);
            // The copy is skipped when the output is null, or when it is the same array at the
            // same offset, since the bytes are already there.
            if (outputBuffer != null && (inputBuffer != outputBuffer || inputOffset != outputOffset))
            {
                Buffer.BlockCopy(inputBuffer, inputOffset, outputBuffer, outputOffset, inputCount);
            }
            return inputCount;
        }

        /// <summary>
        /// Hashes the last range, finishes the digest into hashValue (readable through sifetd), and
        /// returns a copy of the range; a zero count returns the shared empty array.
        /// </summary>
        public byte[] ltencp(byte[] inputBuffer, int inputOffset, int inputCount)
        {
            if (inputBuffer == null)
            {
                throw new ArgumentNullException(wwbpcs.dulxbi(358952));
            }
            if (inputOffset < wwbpct.dulxbi(0))
            {
                throw new wwblde(wwbpcs.dulxbi(358972), wwbpcs.dulxbi(358960));
            }
            if (inputCount < wwbpct.dulxbi(0) || inputCount > inputBuffer.Length)
            {
                throw new ArgumentException(wwbpcs.dulxbi(359139));
            }
            if (inputBuffer.Length - inputCount < inputOffset)
            {
                throw new ArgumentException(wwbpcs.dulxbi(359153));
            }
            HashCore(inputBuffer, inputOffset, inputCount);
            hashValue = HashFinal();
            if (inputCount == 0)
            {
                return Array.Empty<byte>();
            }
            byte[] result = new byte[inputCount];
            Array.Copy(inputBuffer, inputOffset, result, wwbpct.dulxbi(0), inputCount);
            return result;
        }

        /// <summary>
        /// Returns whatever the most recent HashFinal stored, without computing anything.
        /// </summary>
        public byte[] sifetd => hashValue;

        /// <summary>
        /// Reports the size fixed in hashSize when the instance is created.
        /// </summary>
        public override int HashSize => hashSize;

        private static class Engine
        {
            public struct State
            {
                public uint A;

                public uint B;

                public uint C;

                public uint D;
            }

            /// <summary>
            /// Each output word is built from four consecutive bytes starting at offset + i *
            /// wwbpct.dulxbi(13). The first byte is added unshifted and the other three are shifted
            /// left by different amounts before being added. Throws on a null block; an offset too
            /// close to the end fails on array bounds.
            /// </summary>
            private static uint[] ToWords(byte[] block, int offset)
            {
                if (block == null)
                {
                    throw new ArgumentNullException(wwbpcs.dulxbi(359135));
                }
                uint[] words = new uint[wwbpct.dulxbi(35)];
                for (int i = wwbpct.dulxbi(0); i < wwbpct.dulxbi(35); i += wwbpct.dulxbi(1))
                {
                    words[i] = block[offset + i * wwbpct.dulxbi(13)];
                    words[i] += (uint)block[offset + i * wwbpct.dulxbi(13) + wwbpct.dulxbi(1)] << wwbpct.dulxbi(4);
                    words[i] += (uint)block[offset + i * wwbpct.dulxbi(13) + wwbpct.dulxbi(2)] << wwbpct.dulxbi(35);
                    words[i] += (uint)block[offset + i * wwbpct.dulxbi(13) + wwbpct.dulxbi(3)] << wwbpct.dulxbi(85);
                }
                return words;
            }

            private static uint RotateLeft(uint value, int count)
            {
                // Masks the count, then ORs a left shift with a right shift by the complementary
                // width, so bits pushed off the top come back in at the bottom.
                return value << (count & wwbpct.dulxbi(92)) | value >> (wwbpct.dulxbi(36) - count & wwbpct.dulxbi(92));
            }

            /// <summary>
            /// The first argument of the boolean mix, a, picks bits from b where it is set and from
            /// c where it is clear. The mix is added to target, word and constant and rotated, then
            /// a is added on top.
            /// </summary>
            private static uint RoundF(uint target, uint a, uint b, uint c, uint word, int shift, uint constant)
            {
                return a + RotateLeft(target + (a & b | (a ^ uint.MaxValue) & c) + word + constant, shift);
            }

            /// <summary>
            /// Here c is the selector: bits come from a where c is set and from b where c is clear.
            /// </summary>
            private static uint RoundG(uint target, uint a, uint b, uint c, uint word, int shift, uint constant)
            {
                return a + RotateLeft(target + (a & c | b & (c ^ uint.MaxValue)) + word + constant, shift);
            }

            /// <summary>
            /// Plain three-way XOR, so each output bit is the parity of the three inputs.
            /// </summary>
            private static uint RoundH(uint target, uint a, uint b, uint c, uint word, int shift, uint constant)
            {
                return a + RotateLeft(target + (a ^ b ^ c) + word + constant, shift);
            }

            /// <summary>
            /// Mixes b with a ORed with the complement of c.
            /// </summary>
            private static uint RoundI(uint target, uint a, uint b, uint c, uint word, int shift, uint constant)
            {
                return a + RotateLeft(target + (b ^ (a | c ^ uint.MaxValue)) + word + constant, shift);
            }

            /// <summary>
            /// The words are read once from the block at offset, and each of the 64 steps updates
            /// one of the working copies a, d, c, b in that repeating order. Every step uses the
            /// other three, so the steps must stay in this sequence.
            /// </summary>
            internal static void Transform(byte[] block, ref State state, int offset)
            {
                uint[] x = ToWords(block, offset);
                uint a = state.A;
                uint b = state.B;
                uint c = state.C;
                uint d = state.D;

                // First group of sixteen steps, built on RoundF; every group reads all of the
                // block's words, each group in its own index order and with its own shift and
                // constant values.
                a = RoundF(a, b, c, d, x[wwbpct.dulxbi(0)], wwbpct.dulxbi(33), (uint)wwbpct.dulxbi(783));
                d = RoundF(d, a, b, c, x[wwbpct.dulxbi(1)], wwbpct.dulxbi(78), (uint)wwbpct.dulxbi(784));
                c = RoundF(c, d, a, b, x[wwbpct.dulxbi(2)], wwbpct.dulxbi(81), (uint)wwbpct.dulxbi(785));
                b = RoundF(b, c, d, a, x[wwbpct.dulxbi(3)], wwbpct.dulxbi(84), (uint)wwbpct.dulxbi(786));
                a = RoundF(a, b, c, d, x[wwbpct.dulxbi(13)], wwbpct.dulxbi(33), (uint)wwbpct.dulxbi(787));
                d = RoundF(d, a, b, c, x[wwbpct.dulxbi(26)], wwbpct.dulxbi(78), (uint)wwbpct.dulxbi(788));
                c = RoundF(c, d, a, b, x[wwbpct.dulxbi(32)], wwbpct.dulxbi(81), (uint)wwbpct.dulxbi(789));
                b = RoundF(b, c, d, a, x[wwbpct.dulxbi(33)], wwbpct.dulxbi(84), (uint)wwbpct.dulxbi(790));
                a = RoundF(a, b, c, d, x[wwbpct.dulxbi(4)], wwbpct.dulxbi(33), (uint)wwbpct.dulxbi(791));
                d = RoundF(d, a, b, c, x[wwbpct.dulxbi(31)], wwbpct.dulxbi(78), (uint)wwbpct.dulxbi(792));
                c = RoundF(c, d, a, b, x[wwbpct.dulxbi(14)], wwbpct.dulxbi(81), (uint)wwbpct.dulxbi(793));
                b = RoundF(b, c, d, a, x[wwbpct.dulxbi(77)], wwbpct.dulxbi(84), (uint)wwbpct.dulxbi(794));
                a = RoundF(a, b, c, d, x[wwbpct.dulxbi(78)], wwbpct.dulxbi(33), (uint)wwbpct.dulxbi(795));
                d = RoundF(d, a, b, c, x[wwbpct.dulxbi(79)], wwbpct.dulxbi(78), (uint)wwbpct.dulxbi(796));
                c = RoundF(c, d, a, b, x[wwbpct.dulxbi(80)], wwbpct.dulxbi(81), (uint)wwbpct.dulxbi(797));
                b = RoundF(b, c, d, a, x[wwbpct.dulxbi(46)], wwbpct.dulxbi(84), (uint)wwbpct.dulxbi(798));

                // Second group uses RoundG with its own word order and shift amounts.
                a = RoundG(a, b, c, d, x[wwbpct.dulxbi(1)], wwbpct.dulxbi(26), (uint)wwbpct.dulxbi(799));
                d = RoundG(d, a, b, c, x[wwbpct.dulxbi(32)], wwbpct.dulxbi(31), (uint)wwbpct.dulxbi(800));
                c = RoundG(c, d, a, b, x[wwbpct.dulxbi(77)], wwbpct.dulxbi(80), (uint)wwbpct.dulxbi(801));
                b = RoundG(b, c, d, a, x[wwbpct.dulxbi(0)], wwbpct.dulxbi(41), (uint)wwbpct.dulxbi(802));
                a = RoundG(a, b, c, d, x[wwbpct.dulxbi(26)], wwbpct.dulxbi(26), (uint)wwbpct.dulxbi(803));
                d = RoundG(d, a, b, c, x[wwbpct.dulxbi(14)], wwbpct.dulxbi(31), (uint)wwbpct.dulxbi(804));
                c = RoundG(c, d, a, b, x[wwbpct.dulxbi(46)], wwbpct.dulxbi(80), (uint)wwbpct.dulxbi(805));
                b = RoundG(b, c, d, a, x[wwbpct.dulxbi(13)], wwbpct.dulxbi(41), (uint)wwbpct.dulxbi(806));
                a = RoundG(a, b, c, d, x[wwbpct.dulxbi(31)], wwbpct.dulxbi(26), (uint)wwbpct.dulxbi(807));
                d = RoundG(d, a, b, c, x[wwbpct.dulxbi(80)], wwbpct.dulxbi(31), (uint)wwbpct.dulxbi(808));
                c = RoundG(c, d, a, b, x[wwbpct.dulxbi(3)], wwbpct.dulxbi(80), (uint)wwbpct.dulxbi(809));
                b = RoundG(b, c, d, a, x[wwbpct.dulxbi(4)], wwbpct.dulxbi(41), (uint)wwbpct.dulxbi(810));
                a = RoundG(a, b, c, d, x[wwbpct.dulxbi(79)], wwbpct.dulxbi(26), (uint)wwbpct.dulxbi(811));
                d = RoundG(d, a, b, c, x[wwbpct.dulxbi(2)], wwbpct.dulxbi(31), (uint)wwbpct.dulxbi(812));
                c = RoundG(c, d, a, b, x[wwbpct.dulxbi(33)], wwbpct.dulxbi(80), (uint)wwbpct.dulxbi(813));
                b = RoundG(b, c, d, a, x[wwbpct.dulxbi(78)], wwbpct.dulxbi(41), (uint)wwbpct.dulxbi(814));

                // Third group uses the parity function RoundH.
                a = RoundH(a, b, c, d, x[wwbpct.dulxbi(26)], wwbpct.dulxbi(13), (uint)wwbpct.dulxbi(815));
                d = RoundH(d, a, b, c, x[wwbpct.dulxbi(4)], wwbpct.dulxbi(77), (uint)wwbpct.dulxbi(816));
                c = RoundH(c, d, a, b, x[wwbpct.dulxbi(77)], wwbpct.dulxbi(35), (uint)wwbpct.dulxbi(817));
                b = RoundH(b, c, d, a, x[wwbpct.dulxbi(80)], wwbpct.dulxbi(69), (uint)wwbpct.dulxbi(818));
                a = RoundH(a, b, c, d, x[wwbpct.dulxbi(1)], wwbpct.dulxbi(13), (uint)wwbpct.dulxbi(819));
                d = RoundH(d, a, b, c, x[wwbpct.dulxbi(13)], wwbpct.dulxbi(77), (uint)wwbpct.dulxbi(820));
                c = RoundH(c, d, a, b, x[wwbpct.dulxbi(33)], wwbpct.dulxbi(35), (uint)wwbpct.dulxbi(821));
                b = RoundH(b, c, d, a, x[wwbpct.dulxbi(14)], wwbpct.dulxbi(69), (uint)wwbpct.dulxbi(822));
                a = RoundH(a, b, c, d, x[wwbpct.dulxbi(79)], wwbpct.dulxbi(13), (uint)wwbpct.dulxbi(823));
                d = RoundH(d, a, b, c, x[wwbpct.dulxbi(0)], wwbpct.dulxbi(77), (uint)wwbpct.dulxbi(824));
                c = RoundH(c, d, a, b, x[wwbpct.dulxbi(3)], wwbpct.dulxbi(35), (uint)wwbpct.dulxbi(825));
                b = RoundH(b, c, d, a, x[wwbpct.dulxbi(32)], wwbpct.dulxbi(69), (uint)wwbpct.dulxbi(826));
                a = RoundH(a, b, c, d, x[wwbpct.dulxbi(31)], wwbpct.dulxbi(13), (uint)wwbpct.dulxbi(827));
                d = RoundH(d, a, b, c, x[wwbpct.dulxbi(78)], wwbpct.dulxbi(77), (uint)wwbpct.dulxbi(828));
                c = RoundH(c, d, a, b, x[wwbpct.dulxbi(46)], wwbpct.dulxbi(35), (uint)wwbpct.dulxbi(829));
                b = RoundH(b, c, d, a, x[wwbpct.dulxbi(2)], wwbpct.dulxbi(69), (uint)wwbpct.dulxbi(830));

                // Final group uses RoundI.
                a = RoundI(a, b, c, d, x[wwbpct.dulxbi(0)], wwbpct.dulxbi(32), (uint)wwbpct.dulxbi(831));
                d = RoundI(d, a, b, c, x[wwbpct.dulxbi(33)], wwbpct.dulxbi(14), (uint)wwbpct.dulxbi(832));
                c = RoundI(c, d, a, b, x[wwbpct.dulxbi(80)], wwbpct.dulxbi(46), (uint)wwbpct.dulxbi(833));
                b = RoundI(b, c, d, a, x[wwbpct.dulxbi(26)], wwbpct.dulxbi(83), (uint)wwbpct.dulxbi(834));
                a = RoundI(a, b, c, d, x[wwbpct.dulxbi(78)], wwbpct.dulxbi(32), (uint)wwbpct.dulxbi(835));
                d = RoundI(d, a, b, c, x[wwbpct.dulxbi(3)], wwbpct.dulxbi(14), (uint)wwbpct.dulxbi(836));
                c = RoundI(c, d, a, b, x[wwbpct.dulxbi(14)], wwbpct.dulxbi(46), (uint)wwbpct.dulxbi(837));
                b = RoundI(b, c, d, a, x[wwbpct.dulxbi(1)], wwbpct.dulxbi(83), (uint)wwbpct.dulxbi(838));
                a = RoundI(a, b, c, d, x[wwbpct.dulxbi(4)], wwbpct.dulxbi(32), (uint)wwbpct.dulxbi(839));
                d = RoundI(d, a, b, c, x[wwbpct.dulxbi(46)], wwbpct.dulxbi(14), (uint)wwbpct.dulxbi(840));
                c = RoundI(c, d, a, b, x[wwbpct.dulxbi(32)], wwbpct.dulxbi(46), (uint)wwbpct.dulxbi(841));
                b = RoundI(b, c, d, a, x[wwbpct.dulxbi(79)], wwbpct.dulxbi(83), (uint)wwbpct.dulxbi(842));
                a = RoundI(a, b, c, d, x[wwbpct.dulxbi(13)], wwbpct.dulxbi(32), (uint)wwbpct.dulxbi(843));
                d = RoundI(d, a, b, c, x[wwbpct.dulxbi(77)], wwbpct.dulxbi(14), (uint)wwbpct.dulxbi(844));
                c = RoundI(c, d, a, b, x[wwbpct.dulxbi(2)], wwbpct.dulxbi(46), (uint)wwbpct.dulxbi(845));
                b = RoundI(b, c, d, a, x[wwbpct.dulxbi(31)], wwbpct.dulxbi(83), (uint)wwbpct.dulxbi(846));

                // Adds the result back onto the incoming state, so each block changes the chaining
                // words rather than replacing them; the uint additions wrap modulo 2^32 in
                // unchecked arithmetic.
                state.A = a + state.A;
                state.B = b + state.B;
                state.C = c + state.C;
                state.D = d + state.D;
            }

            /// <summary>
            /// Requires count to be less than the block length, since the marker goes at index
            /// count. bitLength is written with BitConverter, so its byte order follows the
            /// platform, and so do the digest words.
            /// </summary>
            internal static byte[] Finish(byte[] input, int offset, int count, State state, long bitLength)
            {
                byte[] block = new byte[wwbpct.dulxbi(62)];
                byte[] lengthBytes = BitConverter.GetBytes(bitLength);
                // Starts from a fresh zero-filled block, so all bytes between the marker and the
                // length field are zero padding.
                Array.Copy(input, offset, block, wwbpct.dulxbi(0), count);
                block[count] = (byte)wwbpct.dulxbi(65);
                // When the tail reaches the length field's position, the length will not fit in
                // this block. The block is transformed with only data and marker, and the length
                // goes into a new all-zero block.
                if (count >= wwbpct.dulxbi(109))
                {
                    Transform(block, ref state, wwbpct.dulxbi(0));
                    block = new byte[wwbpct.dulxbi(62)];
                }
                // The length bytes go at wwbpct.dulxbi(109), the same index used for the overflow
                // check, and the block is transformed once more.
                Array.Copy(lengthBytes, wwbpct.dulxbi(0), block, wwbpct.dulxbi(109), wwbpct.dulxbi(4));
                Transform(block, ref state, wwbpct.dulxbi(0));

                byte[] hash = new byte[wwbpct.dulxbi(35)];
                // The digest is the four chaining words laid out in order A, B, C, D, each
                // converted with BitConverter.GetBytes.
                Array.Copy(BitConverter.GetBytes(state.A), wwbpct.dulxbi(0), hash, wwbpct.dulxbi(0), wwbpct.dulxbi(13));
                Array.Copy(BitConverter.GetBytes(state.B), wwbpct.dulxbi(0), hash, wwbpct.dulxbi(13), wwbpct.dulxbi(13));
                Array.Copy(BitConverter.GetBytes(state.C), wwbpct.dulxbi(0), hash, wwbpct.dulxbi(4), wwbpct.dulxbi(13));
                Array.Copy(BitConverter.GetBytes(state.D), wwbpct.dulxbi(0), hash, wwbpct.dulxbi(78), wwbpct.dulxbi(13));
                return hash;
            }

            /// <summary>
            /// Hashes a whole array in one call from a freshly seeded local state, sharing no
            /// instance fields. Empty input or input shorter than one block skips the loop, and
            /// Finish gets every byte as its tail.
            /// </summary>
            public static byte[] ComputeHash(byte[] input)
            {
                if (input == null)
                {
                    throw new ArgumentNullException(wwbpcs.dulxbi(359125));
                }
                State state = default(State);
                state.A = (uint)wwbpct.dulxbi(779);
                state.B = (uint)wwbpct.dulxbi(780);
                state.C = (uint)wwbpct.dulxbi(781);
                state.D = (uint)wwbpct.dulxbi(782);
                int offset = wwbpct.dulxbi(0);
                // Written as offset <= Length - L rather than offset + L <= Length, and it stops
                // once fewer than a full block of bytes remain.
                while (offset <= input.Length - wwbpct.dulxbi(62))
                {
                    Transform(input, ref state, offset);
                    offset += wwbpct.dulxbi(62);
                }
                // Scales the byte count in long arithmetic before it becomes bitLength, matching
                // the scaling HashFinal applies to totalLength.
                return Finish(input, offset, input.Length - offset, state, (long)input.Length * (long)wwbpct.dulxbi(4));
            }
        }
    }
}
