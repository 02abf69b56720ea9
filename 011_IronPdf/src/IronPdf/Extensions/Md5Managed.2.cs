/*
 * Computes an MD5-style digest as a HashAlgorithm, either incrementally or in one shot. In the
 * incremental path, HashCore collects input in _buffer and runs Md5Core.Transform on each complete
 * block, updating the shared _state and the running _totalLength. HashFinal then hands the
 * leftover buffered bytes, the state and a scaled length to Md5Core.vsjdhe, whose result is cached
 * for HashResult. HashBlock and HashFinalBlock check their arguments, route through those two
 * methods and pass the input bytes through. Md5Core.Compute hashes a whole array in one call,
 * using the same Transform and vsjdhe steps.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class Md5Managed : System.Security.Cryptography.HashAlgorithm
    {
        private const uint InitialA = 1732584193u;
        private const uint InitialB = 4023233417u;
        private const uint InitialC = 2562383102u;
        private const uint InitialD = 271733878u;

        /// <summary>
        /// Four chaining words that Transform updates once per full block; HashFinal passes a copy
        /// of them to vsjdhe.
        /// </summary>
        private Md5Managed.Md5Core.Md5State _state;
        /// <summary>
        /// Holds the bytes of a block that is not yet complete; only the first _bufferedCount bytes
        /// are meaningful.
        /// </summary>
        private byte[] _buffer;
        /// <summary>
        /// Number of valid bytes at the start of _buffer; HashCore keeps it below one block size
        /// after every call.
        /// </summary>
        private int _bufferedCount;
        /// <summary>
        /// Total count of input bytes fed to HashCore; HashFinal scales it by a constant before
        /// passing it to vsjdhe.
        /// </summary>
        private long _totalLength;
        /// <summary>
        /// Last digest produced by HashFinal, exposed through HashResult.
        /// </summary>
        private byte[] _hashResult;
        private readonly int _hashSize = tmless.cilcdv(60);

        public Md5Managed()
        {
            // Initialize runs from the constructor, so its setup happens before any hashing call.
            Initialize();
        }

        /// <summary>
        /// Takes bytes either into the partial-block buffer or straight into Transform. For
        /// example, with block size N, 10 bytes buffered and cbSize N+5: pending is N+15, so the
        /// first N-10 input bytes complete the buffer, which is transformed. Offset then advances
        /// by N-10 and pending drops to 15. If 15 &lt; N the loop is skipped and those 15 bytes
        /// become the new buffer contents.
        /// </summary>
        protected override void HashCore(byte[] array, int ibStart, int cbSize)
        {
            int offset = ibStart;
            int pending = _bufferedCount + cbSize;
            // Too little for a full block, so the bytes are only appended and no Transform runs.
            if (pending < tmless.cilcdv(57))
            {
                System.Array.Copy(array, offset, _buffer, _bufferedCount, cbSize);
                _bufferedCount = pending;
            }
            else
            {
                // Tops the buffer up to exactly one block with the first bytes of the new input.
                System.Array.Copy(array, offset, _buffer, _bufferedCount, tmless.cilcdv(57) - _bufferedCount);
                Md5Managed.Md5Core.Transform(_buffer, ref _state, tmless.cilcdv(0));
                // _bufferedCount still holds its old value here, so this advances past exactly the
                // bytes just copied. The count must be updated only after this line.
                offset += tmless.cilcdv(57) - _bufferedCount;
                // After this, pending counts only the input bytes not yet consumed, because the
                // buffered bytes and the top-up bytes together made one block.
                pending -= tmless.cilcdv(57);
                for (; pending >= tmless.cilcdv(57); offset += tmless.cilcdv(57))
                {
                    System.Array.Copy(array, offset, _buffer, tmless.cilcdv(0), tmless.cilcdv(57));
                    // Full blocks are transformed directly from the caller's array at offset, not
                    // from _buffer.
                    Md5Managed.Md5Core.Transform(array, ref _state, offset);
                    pending -= tmless.cilcdv(57);
                }
                _bufferedCount = pending;
                // Moves the tail, which is shorter than a block, to the start of the buffer for
                // the next call or for HashFinal.
                System.Array.Copy(array, offset, _buffer, tmless.cilcdv(0), pending);
            }
            // Counts raw input bytes, including bytes still waiting in the buffer.
            _totalLength += cbSize;
        }

        protected override byte[] HashFinal()
        {
            // vsjdhe gets the buffered tail, a copy of the state and the scaled total length. The
            // struct is passed by value, so _state itself is not changed here.
            _hashResult = Md5Managed.Md5Core.vsjdhe(_buffer, tmless.cilcdv(0), _bufferedCount, _state, _totalLength * tmless.cilcdv(7));
            return _hashResult;
        }

        /// <summary>
        /// Mirrors TransformBlock: it checks arguments, feeds the bytes to HashCore and copies them
        /// to outputBuffer. It returns inputCount, which is the number of bytes processed.
        /// </summary>
        public int HashBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
        {
            if (inputBuffer == null)
            {
                throw new System.ArgumentNullException(tmlesr.cilcds(597990));
            }
            if (inputOffset < tmless.cilcdv(0))
            {
                throw new tmlatd(tmlesr.cilcds(597994), tmlesr.cilcds(597918));
            }
            if (inputCount < tmless.cilcdv(0) || inputCount > inputBuffer.Length)
            {
                throw new System.ArgumentException(tmlesr.cilcds(597935));
            }
            // Written as a subtraction so that inputOffset + inputCount can never overflow int.
            // For example, length 10, count 4 and offset 7 gives 6 < 7, so it throws.
            if (inputBuffer.Length - inputCount < inputOffset)
            {
                throw new System.ArgumentException(tmlesr.cilcds(597853));
            }
            HashCore(inputBuffer, inputOffset, inputCount);
            // Copying is skipped when no output array is given, or when the output is the very
            // same region of the same array.
            if (outputBuffer != null && (inputBuffer != outputBuffer || inputOffset != outputOffset))
            {
                System.Buffer.BlockCopy(inputBuffer, inputOffset, outputBuffer, outputOffset, inputCount);
            }
            return inputCount;
        }

        /// <summary>
        /// Mirrors TransformFinalBlock. It hashes the last bytes and finalizes, then returns a copy
        /// of the input slice, not the digest. The digest is read through HashResult.
        /// </summary>
        public byte[] HashFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
        {
            if (inputBuffer == null)
            {
                throw new System.ArgumentNullException(tmlesr.cilcds(597835));
            }
            if (inputOffset < tmless.cilcdv(0))
            {
                throw new tmlatd(tmlesr.cilcds(597887), tmlesr.cilcds(597859));
            }
            if (inputCount < tmless.cilcdv(0) || inputCount > inputBuffer.Length)
            {
                throw new System.ArgumentException(tmlesr.cilcds(597820));
            }
            // Same overflow-free range check as in HashBlock.
            if (inputBuffer.Length - inputCount < inputOffset)
            {
                throw new System.ArgumentException(tmlesr.cilcds(597794));
            }
            HashCore(inputBuffer, inputOffset, inputCount);
            // HashFinal both computes and stores the digest, so this assignment writes the same
            // value again.
            _hashResult = HashFinal();
            byte[] result;
            // A zero count returns the shared empty array instead of allocating a new one.
            if (inputCount != 0)
            {
                result = new byte[inputCount];
                System.Array.Copy(inputBuffer, inputOffset, result, tmless.cilcdv(0), inputCount);
            }
            else
            {
                result = System.Array.Empty<byte>();
            }
            return result;
        }

        public byte[] HashResult
        {
            get { return _hashResult; }
        }

        public override int HashSize
        {
            get { return _hashSize; }
        }

        private static partial class Md5Core
        {
            /// <summary>
            /// Builds the word array for one block. Each entry is formed from four bytes starting
            /// at offset: the first byte is unshifted and the other three are shifted left and
            /// added. The loop advances i by a constant step. Reading past the end of block throws
            /// IndexOutOfRangeException.
            /// </summary>
            private static uint[] Decode(byte[] block, int offset)
            {
                if (block == null)
                {
                    throw new System.ArgumentNullException(tmlesr.cilcds(597208));
                }
                uint[] words = new uint[tmless.cilcdv(36)];
                for (int i = tmless.cilcdv(0); i < tmless.cilcdv(36); i += tmless.cilcdv(2))
                {
                    words[i] = block[offset + i * tmless.cilcdv(1)];
                    words[i] += (uint)block[offset + i * tmless.cilcdv(1) + tmless.cilcdv(2)] << tmless.cilcdv(7);
                    words[i] += (uint)block[offset + i * tmless.cilcdv(1) + tmless.cilcdv(4)] << tmless.cilcdv(36);
                    words[i] += (uint)block[offset + i * tmless.cilcdv(1) + tmless.cilcdv(5)] << tmless.cilcdv(81);
                }
                return words;
            }

            private static uint RotateLeft(uint value, int shift)
            {
                // Rotation is built from a left shift and a complementary right shift. Both shift
                // counts are masked, so a zero shift does not turn into a full-width shift.
                return value << (shift & tmless.cilcdv(88)) | value >> (tmless.cilcdv(37) - shift & tmless.cilcdv(88));
            }

            /// <summary>
            /// XOR with uint.MaxValue is bitwise NOT. Each bit comes from c where b is set and from
            /// d where b is clear. The rotated sum is then added to b.
            /// </summary>
            private static uint F(uint a, uint b, uint c, uint d, uint x, int shift, uint t)
            {
                return b + RotateLeft(a + (b & c | (b ^ uint.MaxValue) & d) + x + t, shift);
            }

            /// <summary>
            /// Picks bits of b where d is set and bits of c where d is clear.
            /// </summary>
            private static uint G(uint a, uint b, uint c, uint d, uint x, int shift, uint t)
            {
                return b + RotateLeft(a + (b & d | c & (d ^ uint.MaxValue)) + x + t, shift);
            }

            /// <summary>
            /// Parity of the three words, so every input bit affects the output.
            /// </summary>
            private static uint H(uint a, uint b, uint c, uint d, uint x, int shift, uint t)
            {
                return b + RotateLeft(a + (b ^ c ^ d) + x + t, shift);
            }

            /// <summary>
            /// Combines c with b OR NOT d by XOR.
            /// </summary>
            private static uint I(uint a, uint b, uint c, uint d, uint x, int shift, uint t)
            {
                return b + RotateLeft(a + (c ^ (b | d ^ uint.MaxValue)) + x + t, shift);
            }

            /// <summary>
            /// Mixes one block into state in place through ref. The four working words take turns
            /// as the target, and the argument order rotates a, b, c, d after each step. Each group
            /// of sixteen steps uses one of F, G, H and I, with its own word order, shift set and
            /// additive constants. All additions rely on uint wrapping, which C# does in its
            /// default unchecked context.
            /// </summary>
            internal static void Transform(byte[] block, ref Md5Managed.Md5Core.Md5State state, int offset)
            {
                uint[] x = Decode(block, offset);
                uint a = state.A;
                uint b = state.B;
                uint c = state.C;
                uint d = state.D;

                a = F(a, b, c, d, x[tmless.cilcdv(0)], tmless.cilcdv(34), (uint)tmless.cilcdv(2321));
                d = F(d, a, b, c, x[tmless.cilcdv(2)], tmless.cilcdv(72), (uint)tmless.cilcdv(2305));
                c = F(c, d, a, b, x[tmless.cilcdv(4)], tmless.cilcdv(75), (uint)tmless.cilcdv(2306));
                b = F(b, c, d, a, x[tmless.cilcdv(5)], tmless.cilcdv(79), (uint)tmless.cilcdv(2307));
                a = F(a, b, c, d, x[tmless.cilcdv(1)], tmless.cilcdv(34), (uint)tmless.cilcdv(2308));
                d = F(d, a, b, c, x[tmless.cilcdv(3)], tmless.cilcdv(72), (uint)tmless.cilcdv(2289));
                c = F(c, d, a, b, x[tmless.cilcdv(33)], tmless.cilcdv(75), (uint)tmless.cilcdv(2290));
                b = F(b, c, d, a, x[tmless.cilcdv(34)], tmless.cilcdv(79), (uint)tmless.cilcdv(2292));
                a = F(a, b, c, d, x[tmless.cilcdv(7)], tmless.cilcdv(34), (uint)tmless.cilcdv(2291));
                d = F(d, a, b, c, x[tmless.cilcdv(32)], tmless.cilcdv(72), (uint)tmless.cilcdv(2309));
                c = F(c, d, a, b, x[tmless.cilcdv(16)], tmless.cilcdv(75), (uint)tmless.cilcdv(2310));
                b = F(b, c, d, a, x[tmless.cilcdv(71)], tmless.cilcdv(79), (uint)tmless.cilcdv(2311));
                a = F(a, b, c, d, x[tmless.cilcdv(72)], tmless.cilcdv(34), (uint)tmless.cilcdv(2312));
                d = F(d, a, b, c, x[tmless.cilcdv(73)], tmless.cilcdv(72), (uint)tmless.cilcdv(2293));
                c = F(c, d, a, b, x[tmless.cilcdv(74)], tmless.cilcdv(75), (uint)tmless.cilcdv(2294));
                b = F(b, c, d, a, x[tmless.cilcdv(42)], tmless.cilcdv(79), (uint)tmless.cilcdv(2295));

                a = G(a, b, c, d, x[tmless.cilcdv(2)], tmless.cilcdv(3), (uint)tmless.cilcdv(2296));
                d = G(d, a, b, c, x[tmless.cilcdv(33)], tmless.cilcdv(32), (uint)tmless.cilcdv(2329));
                c = G(c, d, a, b, x[tmless.cilcdv(71)], tmless.cilcdv(74), (uint)tmless.cilcdv(2330));
                b = G(b, c, d, a, x[tmless.cilcdv(0)], tmless.cilcdv(46), (uint)tmless.cilcdv(2331));
                a = G(a, b, c, d, x[tmless.cilcdv(3)], tmless.cilcdv(3), (uint)tmless.cilcdv(2332));
                d = G(d, a, b, c, x[tmless.cilcdv(16)], tmless.cilcdv(32), (uint)tmless.cilcdv(2285));
                c = G(c, d, a, b, x[tmless.cilcdv(42)], tmless.cilcdv(74), (uint)tmless.cilcdv(2287));
                b = G(b, c, d, a, x[tmless.cilcdv(1)], tmless.cilcdv(46), (uint)tmless.cilcdv(2288));
                a = G(a, b, c, d, x[tmless.cilcdv(32)], tmless.cilcdv(3), (uint)tmless.cilcdv(2286));
                d = G(d, a, b, c, x[tmless.cilcdv(74)], tmless.cilcdv(32), (uint)tmless.cilcdv(2333));
                c = G(c, d, a, b, x[tmless.cilcdv(5)], tmless.cilcdv(74), (uint)tmless.cilcdv(2334));
                b = G(b, c, d, a, x[tmless.cilcdv(7)], tmless.cilcdv(46), (uint)tmless.cilcdv(2335));
                a = G(a, b, c, d, x[tmless.cilcdv(73)], tmless.cilcdv(3), (uint)tmless.cilcdv(2336));
                d = G(d, a, b, c, x[tmless.cilcdv(4)], tmless.cilcdv(32), (uint)tmless.cilcdv(2317));
                c = G(c, d, a, b, x[tmless.cilcdv(34)], tmless.cilcdv(74), (uint)tmless.cilcdv(2318));
                b = G(b, c, d, a, x[tmless.cilcdv(72)], tmless.cilcdv(46), (uint)tmless.cilcdv(2319));

                a = H(a, b, c, d, x[tmless.cilcdv(3)], tmless.cilcdv(1), (uint)tmless.cilcdv(2320));
                d = H(d, a, b, c, x[tmless.cilcdv(7)], tmless.cilcdv(71), (uint)tmless.cilcdv(2345));
                c = H(c, d, a, b, x[tmless.cilcdv(71)], tmless.cilcdv(36), (uint)tmless.cilcdv(2346));
                b = H(b, c, d, a, x[tmless.cilcdv(74)], tmless.cilcdv(80), (uint)tmless.cilcdv(2347));
                a = H(a, b, c, d, x[tmless.cilcdv(2)], tmless.cilcdv(1), (uint)tmless.cilcdv(2348));
                d = H(d, a, b, c, x[tmless.cilcdv(1)], tmless.cilcdv(71), (uint)tmless.cilcdv(2313));
                c = H(c, d, a, b, x[tmless.cilcdv(34)], tmless.cilcdv(36), (uint)tmless.cilcdv(2314));
                b = H(b, c, d, a, x[tmless.cilcdv(16)], tmless.cilcdv(80), (uint)tmless.cilcdv(2315));
                a = H(a, b, c, d, x[tmless.cilcdv(73)], tmless.cilcdv(1), (uint)tmless.cilcdv(2316));
                d = H(d, a, b, c, x[tmless.cilcdv(0)], tmless.cilcdv(71), (uint)tmless.cilcdv(2297));
                c = H(c, d, a, b, x[tmless.cilcdv(5)], tmless.cilcdv(36), (uint)tmless.cilcdv(2298));
                b = H(b, c, d, a, x[tmless.cilcdv(33)], tmless.cilcdv(80), (uint)tmless.cilcdv(2299));
                a = H(a, b, c, d, x[tmless.cilcdv(32)], tmless.cilcdv(1), (uint)tmless.cilcdv(2300));
                d = H(d, a, b, c, x[tmless.cilcdv(72)], tmless.cilcdv(71), (uint)tmless.cilcdv(2341));
                c = H(c, d, a, b, x[tmless.cilcdv(42)], tmless.cilcdv(36), (uint)tmless.cilcdv(2342));
                b = H(b, c, d, a, x[tmless.cilcdv(4)], tmless.cilcdv(80), (uint)tmless.cilcdv(2343));

                a = I(a, b, c, d, x[tmless.cilcdv(0)], tmless.cilcdv(33), (uint)tmless.cilcdv(2344));
                d = I(d, a, b, c, x[tmless.cilcdv(34)], tmless.cilcdv(16), (uint)tmless.cilcdv(2301));
                c = I(c, d, a, b, x[tmless.cilcdv(74)], tmless.cilcdv(42), (uint)tmless.cilcdv(2302));
                b = I(b, c, d, a, x[tmless.cilcdv(3)], tmless.cilcdv(78), (uint)tmless.cilcdv(2303));
                a = I(a, b, c, d, x[tmless.cilcdv(72)], tmless.cilcdv(33), (uint)tmless.cilcdv(2304));
                d = I(d, a, b, c, x[tmless.cilcdv(5)], tmless.cilcdv(16), (uint)tmless.cilcdv(2337));
                c = I(c, d, a, b, x[tmless.cilcdv(16)], tmless.cilcdv(42), (uint)tmless.cilcdv(2338));
                b = I(b, c, d, a, x[tmless.cilcdv(2)], tmless.cilcdv(78), (uint)tmless.cilcdv(2339));
                a = I(a, b, c, d, x[tmless.cilcdv(7)], tmless.cilcdv(33), (uint)tmless.cilcdv(2340));
                d = I(d, a, b, c, x[tmless.cilcdv(42)], tmless.cilcdv(16), (uint)tmless.cilcdv(2322));
                c = I(c, d, a, b, x[tmless.cilcdv(33)], tmless.cilcdv(42), (uint)tmless.cilcdv(2323));
                b = I(b, c, d, a, x[tmless.cilcdv(73)], tmless.cilcdv(78), (uint)tmless.cilcdv(2324));
                a = I(a, b, c, d, x[tmless.cilcdv(1)], tmless.cilcdv(33), (uint)tmless.cilcdv(2325));
                d = I(d, a, b, c, x[tmless.cilcdv(71)], tmless.cilcdv(16), (uint)tmless.cilcdv(2326));
                c = I(c, d, a, b, x[tmless.cilcdv(4)], tmless.cilcdv(42), (uint)tmless.cilcdv(2327));
                b = I(b, c, d, a, x[tmless.cilcdv(32)], tmless.cilcdv(78), (uint)tmless.cilcdv(2328));

                // Adds the block result to the incoming state, so each block builds on the
                // chaining value left by the previous one.
                state.A = a + state.A;
                state.B = b + state.B;
                state.C = c + state.C;
                state.D = d + state.D;
            }

            /// <summary>
            /// One-shot hash of a whole array that does not touch any Md5Managed instance. It
            /// transforms every full block in place from data, then hands the remaining bytes and
            /// the scaled length to vsjdhe.
            /// </summary>
            public static byte[] Compute(byte[] data)
            {
                if (data == null)
                {
                    throw new System.ArgumentNullException(tmlesr.cilcds(597190));
                }
                // Md5State is a mutable struct, so this local copy is what Transform updates
                // through ref.
                Md5Managed.Md5Core.Md5State state = default(Md5Managed.Md5Core.Md5State);
                state.A = (uint)tmless.cilcdv(2284);
                state.B = (uint)tmless.cilcdv(2283);
                state.C = (uint)tmless.cilcdv(2282);
                state.D = (uint)tmless.cilcdv(2281);
                int offset = tmless.cilcdv(0);
                // Compares against data.Length minus a block so that offset plus the block size
                // cannot overflow. For empty or short data the bound is negative or below zero
                // progress, so the loop is skipped and all bytes go to vsjdhe.
                while (offset <= data.Length - tmless.cilcdv(57))
                {
                    Transform(data, ref state, offset);
                    offset += tmless.cilcdv(57);
                }
                // The casts to long keep length times the constant from overflowing int for large
                // arrays.
                return vsjdhe(data, offset, data.Length - offset, state, (long)data.Length * (long)tmless.cilcdv(7));
            }

            /// <summary>
            /// Mutable value type with public fields. Transform must receive it by ref for updates
            /// to reach the caller, while passing it by value gives the callee an independent copy.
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
