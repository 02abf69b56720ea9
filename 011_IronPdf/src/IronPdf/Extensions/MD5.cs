/*
 * Computes an MD5 digest as a HashAlgorithm subclass. The nested MD5Core holds the compression
 * step, GetHashBlock, which mixes one block into a four-word ABCDStruct state through 64 steps of
 * the FF, GG, HH and II step functions. Incremental use goes through TransformBlock and
 * TransformFinalBlock, which check their ranges and pass the bytes to HashCore. HashFinal then
 * hands the leftover bytes in _buffer, the running _abcd state and the scaled _totalLength to
 * yigape, and keeps the result in _hash. GetHash is a one-shot path over a whole array: it walks
 * the full blocks itself and hands only the tail to yigape.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class MD5 : System.Security.Cryptography.HashAlgorithm
    {
        private const uint InitialA = 1732584193u;

        private const uint InitialB = 4023233417u;

        private const uint InitialC = 2562383102u;

        private const uint InitialD = 271733878u;

        /// <summary>
        /// Running chaining state shared between incremental calls. HashFinal passes this struct to
        /// yigape by value, so finalizing works on a copy and does not change this field.
        /// </summary>
        private MD5.MD5Core.ABCDStruct _abcd = default(MD5.MD5Core.ABCDStruct);

        /// <summary>
        /// Holds the bytes not yet mixed into _abcd; HashFinal passes only the first _bufferLength
        /// of them, from the start index given by the lookup.
        /// </summary>
        private byte[] _buffer;

        private int _bufferLength;

        /// <summary>
        /// Count of input consumed so far. HashFinal scales it by a lookup factor before passing it
        /// to yigape, and because the field is a long, that product is computed as a long rather
        /// than an int.
        /// </summary>
        private long _totalLength;

        /// <summary>
        /// Last digest produced by HashFinal; the Hash property returns this array itself, not a
        /// copy.
        /// </summary>
        private byte[] _hash;

        /// <summary>
        /// Reported through HashSize; readonly, so it is fixed for the instance once construction
        /// finishes.
        /// </summary>
        private readonly int _hashSize = jydelg.pobmof(64);

        /// <summary>
        /// Calls Initialize during construction so the state is set up before the first block
        /// arrives.
        /// </summary>
        public MD5()
        {
            Initialize();
        }

        /// <summary>
        /// Builds the digest from the pending bytes, the chaining state and the scaled length,
        /// stores it in _hash and returns that same array.
        /// </summary>
        protected override byte[] HashFinal()
        {
            _hash = MD5.MD5Core.yigape(_buffer, jydelg.pobmof(0), _bufferLength, _abcd, _totalLength * jydelg.pobmof(4));
            return _hash;
        }

        /// <summary>
        /// Hides the base method rather than overriding it, so it runs only when called through an
        /// MD5 reference; a HashAlgorithm-typed reference reaches the base implementation instead.
        /// Returns inputCount after hashing the range.
        /// </summary>
        public new int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
        {
            if (inputBuffer == null)
                throw new System.ArgumentNullException(jydelf.pobmof(390551));

            if (inputOffset < jydelg.pobmof(0))
            {
                throw new jydalr(jydelf.pobmof(390635), jydelf.pobmof(390655));
            }
            if (inputCount < jydelg.pobmof(0) || inputCount > inputBuffer.Length)
                throw new System.ArgumentException(jydelf.pobmof(390446));
            // Written as a subtraction so that offset plus count cannot overflow int. For example,
            // Length 10, count 4 and offset 7 give 6 < 7 and throw, while offset 6 passes and
            // covers bytes 6 through 9.
            if (inputBuffer.Length - inputCount < inputOffset)
                throw new System.ArgumentException(jydelf.pobmof(390432));
            HashCore(inputBuffer, inputOffset, inputCount);
            // Echoes the input into outputBuffer when one is given, and skips the copy when source
            // and destination are the same array at the same offset, since the bytes are already
            // in place.
            if (outputBuffer != null)
            {
                if (inputBuffer != outputBuffer || inputOffset != outputOffset)
                    System.Buffer.BlockCopy(inputBuffer, inputOffset, outputBuffer, outputOffset, inputCount);
            }
            return inputCount;
        }

        /// <summary>
        /// Like TransformBlock, this hides the base method. It hashes the last range, finalizes,
        /// and returns a fresh copy of that range rather than the digest; the digest is read
        /// through Hash.
        /// </summary>
        public new byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
        {
            if (inputBuffer == null)
                throw new System.ArgumentNullException(jydelf.pobmof(390410));

            if (inputOffset < jydelg.pobmof(0))
            {
                throw new jydalr(jydelf.pobmof(390430), jydelf.pobmof(390418));
            }
            if (inputCount < jydelg.pobmof(0) || inputCount > inputBuffer.Length)
                throw new System.ArgumentException(jydelf.pobmof(390465));
            if (inputBuffer.Length - inputCount < inputOffset)
                throw new System.ArgumentException(jydelf.pobmof(390483));
            HashCore(inputBuffer, inputOffset, inputCount);
            _hash = HashFinal();
            byte[] array = default(byte[]);
            // A zero count returns the shared empty array instead of allocating, so both branches
            // hand back a non-null array.
            if (inputCount != 0)
            {
                array = new byte[inputCount];
                System.Array.Copy(inputBuffer, inputOffset, array, jydelg.pobmof(0), inputCount);
            }
            else
            {
                array = System.Array.Empty<byte>();
            }
            return array;
        }

        /// <summary>
        /// Hides the base Hash property and returns the stored array directly, so a caller that
        /// modifies it changes what later reads see.
        /// </summary>
        public new byte[] Hash
        {
            get
            {
                return _hash;
            }
        }

        /// <summary>
        /// Overrides the base size with the lookup-derived value held in _hashSize.
        /// </summary>
        public override int HashSize
        {
            get
            {
                return _hashSize;
            }
        }

        private static partial class MD5Core
        {
            /// <summary>
            /// Builds the word array for one block. Each word sums four consecutive bytes starting
            /// at offset plus i times a lookup stride, with the first byte unshifted and the others
            /// shifted left by lookup amounts. The caller must make sure the whole block fits in
            /// input from offset, or the indexing throws.
            /// </summary>
            private static uint[] Converter(byte[] input, int offset)
            {
                if (input == null)
                    throw new System.ArgumentNullException(jydelf.pobmof(390333));

                uint[] array = new uint[jydelg.pobmof(35)];
                for (int i = jydelg.pobmof(0); i < jydelg.pobmof(35); i += jydelg.pobmof(1))
                {
                    array[i] = input[offset + i * jydelg.pobmof(13)];
                    array[i] += (uint)input[offset + i * jydelg.pobmof(13) + jydelg.pobmof(1)] << jydelg.pobmof(4);
                    array[i] += (uint)input[offset + i * jydelg.pobmof(13) + jydelg.pobmof(2)] << jydelg.pobmof(35);
                    array[i] += (uint)input[offset + i * jydelg.pobmof(13) + jydelg.pobmof(3)] << jydelg.pobmof(84);
                }
                return array;
            }

            /// <summary>
            /// Combines a left shift by the masked shift with a right shift by the masked
            /// difference between a lookup width and the shift, so bits leaving one end reappear at
            /// the other.
            /// </summary>
            private static uint RotateLeft(uint value, int shift)
            {
                return value << (shift & jydelg.pobmof(91)) | value >> (jydelg.pobmof(36) - shift & jydelg.pobmof(91));
            }

            /// <summary>
            /// FF, GG, HH and II are the four MD5 step functions. Each mixes b, c and d with its
            /// own boolean function, adds a, the message word x and the constant t, rotates the sum
            /// by s and adds b. FF picks c or d according to the bits of b.
            /// </summary>
            private static uint FF(uint a, uint b, uint c, uint d, uint x, int s, uint t)
            {
                return b + MD5.MD5Core.RotateLeft(a + (b & c | (~b & d)) + x + t, s);
            }

            /// <summary>
            /// Picks b or c according to the bits of d.
            /// </summary>
            private static uint GG(uint a, uint b, uint c, uint d, uint x, int s, uint t)
            {
                return b + MD5.MD5Core.RotateLeft(a + (b & d | c & ~d) + x + t, s);
            }

            /// <summary>
            /// Takes the bitwise parity of b, c and d.
            /// </summary>
            private static uint HH(uint a, uint b, uint c, uint d, uint x, int s, uint t)
            {
                return b + MD5.MD5Core.RotateLeft(a + (b ^ c ^ d) + x + t, s);
            }

            /// <summary>
            /// Combines c with (b OR NOT d) by exclusive or.
            /// </summary>
            private static uint II(uint a, uint b, uint c, uint d, uint x, int s, uint t)
            {
                return b + MD5.MD5Core.RotateLeft(a + (c ^ (b | ~d)) + x + t, s);
            }

            /// <summary>
            /// Mixes one block, starting at offset, into state. The working copies a, b, c and d
            /// are overwritten step by step, and each step reads the value written by the step
            /// before it. The 64 calls must therefore keep their order, word indices, shifts and
            /// constants.
            /// </summary>
            internal static void GetHashBlock(byte[] block, ref MD5.MD5Core.ABCDStruct state, int offset)
            {
                uint[] x = MD5.MD5Core.Converter(block, offset);
                uint a = state.A;
                uint b = state.B;
                uint c = state.C;
                uint d = state.D;

                a = MD5.MD5Core.FF(a, b, c, d, x[jydelg.pobmof(0)], jydelg.pobmof(33), (uint)jydelg.pobmof(783));
                d = MD5.MD5Core.FF(d, a, b, c, x[jydelg.pobmof(1)], jydelg.pobmof(75), (uint)jydelg.pobmof(784));
                c = MD5.MD5Core.FF(c, d, a, b, x[jydelg.pobmof(2)], jydelg.pobmof(78), (uint)jydelg.pobmof(785));
                b = MD5.MD5Core.FF(b, c, d, a, x[jydelg.pobmof(3)], jydelg.pobmof(82), (uint)jydelg.pobmof(786));
                a = MD5.MD5Core.FF(a, b, c, d, x[jydelg.pobmof(13)], jydelg.pobmof(33), (uint)jydelg.pobmof(787));
                d = MD5.MD5Core.FF(d, a, b, c, x[jydelg.pobmof(26)], jydelg.pobmof(75), (uint)jydelg.pobmof(788));
                c = MD5.MD5Core.FF(c, d, a, b, x[jydelg.pobmof(32)], jydelg.pobmof(78), (uint)jydelg.pobmof(789));
                b = MD5.MD5Core.FF(b, c, d, a, x[jydelg.pobmof(33)], jydelg.pobmof(82), (uint)jydelg.pobmof(790));
                a = MD5.MD5Core.FF(a, b, c, d, x[jydelg.pobmof(4)], jydelg.pobmof(33), (uint)jydelg.pobmof(791));
                d = MD5.MD5Core.FF(d, a, b, c, x[jydelg.pobmof(31)], jydelg.pobmof(75), (uint)jydelg.pobmof(792));
                c = MD5.MD5Core.FF(c, d, a, b, x[jydelg.pobmof(14)], jydelg.pobmof(78), (uint)jydelg.pobmof(793));
                b = MD5.MD5Core.FF(b, c, d, a, x[jydelg.pobmof(74)], jydelg.pobmof(82), (uint)jydelg.pobmof(794));
                a = MD5.MD5Core.FF(a, b, c, d, x[jydelg.pobmof(75)], jydelg.pobmof(33), (uint)jydelg.pobmof(795));
                d = MD5.MD5Core.FF(d, a, b, c, x[jydelg.pobmof(76)], jydelg.pobmof(75), (uint)jydelg.pobmof(796));
                c = MD5.MD5Core.FF(c, d, a, b, x[jydelg.pobmof(77)], jydelg.pobmof(78), (uint)jydelg.pobmof(797));
                b = MD5.MD5Core.FF(b, c, d, a, x[jydelg.pobmof(44)], jydelg.pobmof(82), (uint)jydelg.pobmof(798));

                // The second group of sixteen steps uses GG with its own word order and shifts,
                // while a, d, c and b keep rotating roles as in the first group.
                a = MD5.MD5Core.GG(a, b, c, d, x[jydelg.pobmof(1)], jydelg.pobmof(26), (uint)jydelg.pobmof(799));
                d = MD5.MD5Core.GG(d, a, b, c, x[jydelg.pobmof(32)], jydelg.pobmof(31), (uint)jydelg.pobmof(800));
                c = MD5.MD5Core.GG(c, d, a, b, x[jydelg.pobmof(74)], jydelg.pobmof(77), (uint)jydelg.pobmof(801));
                b = MD5.MD5Core.GG(b, c, d, a, x[jydelg.pobmof(0)], jydelg.pobmof(39), (uint)jydelg.pobmof(802));
                a = MD5.MD5Core.GG(a, b, c, d, x[jydelg.pobmof(26)], jydelg.pobmof(26), (uint)jydelg.pobmof(803));
                d = MD5.MD5Core.GG(d, a, b, c, x[jydelg.pobmof(14)], jydelg.pobmof(31), (uint)jydelg.pobmof(804));
                c = MD5.MD5Core.GG(c, d, a, b, x[jydelg.pobmof(44)], jydelg.pobmof(77), (uint)jydelg.pobmof(805));
                b = MD5.MD5Core.GG(b, c, d, a, x[jydelg.pobmof(13)], jydelg.pobmof(39), (uint)jydelg.pobmof(806));
                a = MD5.MD5Core.GG(a, b, c, d, x[jydelg.pobmof(31)], jydelg.pobmof(26), (uint)jydelg.pobmof(807));
                d = MD5.MD5Core.GG(d, a, b, c, x[jydelg.pobmof(77)], jydelg.pobmof(31), (uint)jydelg.pobmof(808));
                c = MD5.MD5Core.GG(c, d, a, b, x[jydelg.pobmof(3)], jydelg.pobmof(77), (uint)jydelg.pobmof(809));
                b = MD5.MD5Core.GG(b, c, d, a, x[jydelg.pobmof(4)], jydelg.pobmof(39), (uint)jydelg.pobmof(810));
                a = MD5.MD5Core.GG(a, b, c, d, x[jydelg.pobmof(76)], jydelg.pobmof(26), (uint)jydelg.pobmof(811));
                d = MD5.MD5Core.GG(d, a, b, c, x[jydelg.pobmof(2)], jydelg.pobmof(31), (uint)jydelg.pobmof(812));
                c = MD5.MD5Core.GG(c, d, a, b, x[jydelg.pobmof(33)], jydelg.pobmof(77), (uint)jydelg.pobmof(813));
                b = MD5.MD5Core.GG(b, c, d, a, x[jydelg.pobmof(75)], jydelg.pobmof(39), (uint)jydelg.pobmof(814));

                // The third group of sixteen steps uses HH, with the same rotation of roles.
                a = MD5.MD5Core.HH(a, b, c, d, x[jydelg.pobmof(26)], jydelg.pobmof(13), (uint)jydelg.pobmof(815));
                d = MD5.MD5Core.HH(d, a, b, c, x[jydelg.pobmof(4)], jydelg.pobmof(74), (uint)jydelg.pobmof(816));
                c = MD5.MD5Core.HH(c, d, a, b, x[jydelg.pobmof(74)], jydelg.pobmof(35), (uint)jydelg.pobmof(817));
                b = MD5.MD5Core.HH(b, c, d, a, x[jydelg.pobmof(77)], jydelg.pobmof(83), (uint)jydelg.pobmof(818));
                a = MD5.MD5Core.HH(a, b, c, d, x[jydelg.pobmof(1)], jydelg.pobmof(13), (uint)jydelg.pobmof(819));
                d = MD5.MD5Core.HH(d, a, b, c, x[jydelg.pobmof(13)], jydelg.pobmof(74), (uint)jydelg.pobmof(820));
                c = MD5.MD5Core.HH(c, d, a, b, x[jydelg.pobmof(33)], jydelg.pobmof(35), (uint)jydelg.pobmof(821));
                b = MD5.MD5Core.HH(b, c, d, a, x[jydelg.pobmof(14)], jydelg.pobmof(83), (uint)jydelg.pobmof(822));
                a = MD5.MD5Core.HH(a, b, c, d, x[jydelg.pobmof(76)], jydelg.pobmof(13), (uint)jydelg.pobmof(823));
                d = MD5.MD5Core.HH(d, a, b, c, x[jydelg.pobmof(0)], jydelg.pobmof(74), (uint)jydelg.pobmof(824));
                c = MD5.MD5Core.HH(c, d, a, b, x[jydelg.pobmof(3)], jydelg.pobmof(35), (uint)jydelg.pobmof(825));
                b = MD5.MD5Core.HH(b, c, d, a, x[jydelg.pobmof(32)], jydelg.pobmof(83), (uint)jydelg.pobmof(826));
                a = MD5.MD5Core.HH(a, b, c, d, x[jydelg.pobmof(31)], jydelg.pobmof(13), (uint)jydelg.pobmof(827));
                d = MD5.MD5Core.HH(d, a, b, c, x[jydelg.pobmof(75)], jydelg.pobmof(74), (uint)jydelg.pobmof(828));
                c = MD5.MD5Core.HH(c, d, a, b, x[jydelg.pobmof(44)], jydelg.pobmof(35), (uint)jydelg.pobmof(829));
                b = MD5.MD5Core.HH(b, c, d, a, x[jydelg.pobmof(2)], jydelg.pobmof(83), (uint)jydelg.pobmof(830));

                // The fourth group of sixteen steps uses II, with the same rotation of roles.
                a = MD5.MD5Core.II(a, b, c, d, x[jydelg.pobmof(0)], jydelg.pobmof(32), (uint)jydelg.pobmof(831));
                d = MD5.MD5Core.II(d, a, b, c, x[jydelg.pobmof(33)], jydelg.pobmof(14), (uint)jydelg.pobmof(832));
                c = MD5.MD5Core.II(c, d, a, b, x[jydelg.pobmof(77)], jydelg.pobmof(44), (uint)jydelg.pobmof(833));
                b = MD5.MD5Core.II(b, c, d, a, x[jydelg.pobmof(26)], jydelg.pobmof(81), (uint)jydelg.pobmof(834));
                a = MD5.MD5Core.II(a, b, c, d, x[jydelg.pobmof(75)], jydelg.pobmof(32), (uint)jydelg.pobmof(835));
                d = MD5.MD5Core.II(d, a, b, c, x[jydelg.pobmof(3)], jydelg.pobmof(14), (uint)jydelg.pobmof(836));
                c = MD5.MD5Core.II(c, d, a, b, x[jydelg.pobmof(14)], jydelg.pobmof(44), (uint)jydelg.pobmof(837));
                b = MD5.MD5Core.II(b, c, d, a, x[jydelg.pobmof(1)], jydelg.pobmof(81), (uint)jydelg.pobmof(838));
                a = MD5.MD5Core.II(a, b, c, d, x[jydelg.pobmof(4)], jydelg.pobmof(32), (uint)jydelg.pobmof(839));
                d = MD5.MD5Core.II(d, a, b, c, x[jydelg.pobmof(44)], jydelg.pobmof(14), (uint)jydelg.pobmof(840));
                c = MD5.MD5Core.II(c, d, a, b, x[jydelg.pobmof(32)], jydelg.pobmof(44), (uint)jydelg.pobmof(841));
                b = MD5.MD5Core.II(b, c, d, a, x[jydelg.pobmof(76)], jydelg.pobmof(81), (uint)jydelg.pobmof(842));
                a = MD5.MD5Core.II(a, b, c, d, x[jydelg.pobmof(13)], jydelg.pobmof(32), (uint)jydelg.pobmof(843));
                d = MD5.MD5Core.II(d, a, b, c, x[jydelg.pobmof(74)], jydelg.pobmof(14), (uint)jydelg.pobmof(844));
                c = MD5.MD5Core.II(c, d, a, b, x[jydelg.pobmof(2)], jydelg.pobmof(44), (uint)jydelg.pobmof(845));
                b = MD5.MD5Core.II(b, c, d, a, x[jydelg.pobmof(31)], jydelg.pobmof(81), (uint)jydelg.pobmof(846));

                // Adds the block's result onto the incoming state instead of replacing it; through
                // the ref parameter, this is what chains one block into the next.
                state.A = a + state.A;
                state.B = b + state.B;
                state.C = c + state.C;
                state.D = d + state.D;
            }

            /// <summary>
            /// Produces a one-shot digest of a whole array, independent of any instance state. It
            /// starts from a lookup-supplied initial state, compresses every full block in place,
            /// and then gives the remainder and the scaled total length to yigape.
            /// </summary>
            public static byte[] GetHash(byte[] input)
            {
                if (input == null)
                    throw new System.ArgumentNullException(jydelf.pobmof(390327));

                MD5.MD5Core.ABCDStruct state = default(MD5.MD5Core.ABCDStruct);
                state.A = (uint)jydelg.pobmof(779);
                state.B = (uint)jydelg.pobmof(780);
                state.C = (uint)jydelg.pobmof(781);
                state.D = (uint)jydelg.pobmof(782);

                int offset = jydelg.pobmof(0);
                // Runs while a whole block still fits after offset. If input is shorter than one
                // block, the loop never runs and yigape receives the entire array from the
                // starting offset.
                while (offset <= input.Length - jydelg.pobmof(61))
                {
                    GetHashBlock(input, ref state, offset);
                    offset += jydelg.pobmof(61);
                }
                // The cast to long before multiplying keeps the scaled length from overflowing int
                // for large arrays.
                return yigape(input, offset, input.Length - offset, state, (long)input.Length * (long)jydelg.pobmof(4));
            }

            /// <summary>
            /// The four 32-bit words of chaining state. As a struct it is copied on assignment,
            /// which is why GetHashBlock takes it by ref.
            /// </summary>
            public struct ABCDStruct
            {
                public uint A;

                public uint B;

                public uint C;

                public uint D;
            }
        }
    }
}
