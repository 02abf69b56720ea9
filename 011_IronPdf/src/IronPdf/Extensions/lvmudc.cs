/*
 * Computes a block-based digest over 32-bit words as a HashAlgorithm. Input is gathered into a
 * block buffer, each full block is mixed into four running registers, and a final padded block
 * carries the total length. HashCore accepts data in any chunking and keeps leftovers in buffer,
 * tracked by bufferedCount and totalLength. HashFinal hands a copy of the registers and the
 * leftover bytes to Core.Finish, which pads, mixes once or twice more and writes the registers out
 * as the digest. The two yaqmdv overloads check a byte range, feed it to HashCore and pass the
 * input through; the second also finishes the digest into lastHash. Core.ComputeHash does the same
 * work in one call on a whole array.
 */
using System;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Every hashing call rewrites instance fields, so interleaving two streams on one instance
    /// mixes their data. Initialize must have run before HashCore, and the constructor sees to
    /// that.
    /// </summary>
    internal class lvmudc : System.Security.Cryptography.HashAlgorithm
    {
        private const uint 
            InitA = 1732584193u, 
            InitB = 4023233417u, 
            InitC = 2562383102u, 
            InitD = 271733878u;

        /// <summary>
        /// lastHash holds the digest from the most recent HashFinal call and stays null until one
        /// runs. buffer holds the bytes of an incomplete block, and only its first bufferedCount
        /// bytes are meaningful.
        /// </summary>
        private byte[] 
            lastHash, 
            buffer;

        /// <summary>
        /// Running four-word state. ProcessBlock updates it in place through a ref parameter, while
        /// Finish receives a copy, so finishing a digest leaves it as it was.
        /// </summary>
        private Core.Registers 
            registers;

        /// <summary>
        /// Counts bytes passed to HashCore since the last Initialize, not bits. HashFinal scales it
        /// by lvmxrj.dykfqh(2) before it goes into the length field.
        /// </summary>
        private long 
            totalLength;

        /// <summary>
        /// Number of leading bytes of buffer still waiting for a full block. After every HashCore
        /// call it stays below lvmxrj.dykfqh(38), the length buffer is allocated with.
        /// </summary>
        private int 
            bufferedCount;

        /// <summary>
        /// Set once when the object is built and reported through HashSize. Because it is readonly,
        /// Initialize leaves it untouched.
        /// </summary>
        private readonly int 
            hashSize = lvmxrj.dykfqh(43);

        /// <summary>
        /// HashAlgorithm callers read HashSize as a number of bits. This value never changes after
        /// construction.
        /// </summary>
        public override int HashSize { get { return hashSize; } }

        /// <summary>
        /// Calling Initialize here gives a new instance a buffer and starting registers before the
        /// first HashCore. Without it buffer would be null and the first Array.Copy into it would
        /// throw.
        /// </summary>
        public lvmudc()
        {
            Initialize();
        }

        /// <summary>
        /// Resets the stream. It allocates a fresh buffer, sets the registers to zero and then to
        /// their starting values, and sets both counters to lvmxrj.dykfqh(0). The state loop around
        /// these assignments only chooses which one runs next.
        /// </summary>
        public sealed override void Initialize()
        {
            // A new array rather than a cleared one, so a reset drops any bytes left from an
            // earlier stream. Its length is the block length that HashCore and Finish test
            // against.
            buffer = new byte[lvmxrj.dykfqh(38)];

            int step = lvmrtq.eungpj(89);
            int route = 12;
            route ^= lvmxrj.dykfqh(75);
            int selector = lvmrtq.eungpj(92);

            for (; ; )
            {
                // Set by each case that did its work, so the bottom of the loop xors step onto its
                // next value instead of moving route on.
                bool advance = false;

                selector ^= lvmxrj.dykfqh(365);

                // The selector stage runs first on every pass. Only case 1 falls through to the
                // route switch; every other case rewrites selector or route and goes round again.
                switch (selector + 176)
                {
                    case 0:
                        route = lvmxrj.dykfqh(18);
                        selector = -1;
                        continue;

                    case 1:
                        break;

                    case 2:
                        selector = -2;
                        continue;

                    case 3:
                        route ^= lvmxrj.dykfqh(75);
                        selector = lvmrtq.eungpj(92);
                        continue;

                    default:
                        selector = lvmrtq.eungpj(92);
                        continue;
                }

                // Only route 183 reaches the step switch that does real work. Routes 181 and 182
                // reset route and step, and 184 just moves step along.
                switch (route)
                {
                    case 181:
                        step = lvmrtq.eungpj(89);
                        route = 12;
                        break;

                    case 182:
                        route = 2;
                        break;

                    case 183:
                        // Each case performs one reset assignment and names the next step. The xor
                        // at the bottom of the loop turns that value into the case to run next.
                        switch (step)
                        {
                            case -178:
                                registers.C = (uint)lvmxrj.dykfqh(781);
                                step = lvmrtt.amnbyg(98);
                                advance = true;
                                break;

                            case -177:
                                // default(Core.Registers) sets all four uint registers to zero.
                                // The loads of A to D in the neighbouring cases give them their
                                // starting values.
                                registers = default(Core.Registers);
                                step = -6;
                                advance = true;
                                break;

                            case -176:
                                registers.B = (uint)lvmxrj.dykfqh(780);
                                step = -27;
                                advance = true;
                                break;

                            case -175:
                                // A to D are loaded from lvmxrj.dykfqh(779) through
                                // lvmxrj.dykfqh(782), the same calls Core.ComputeHash uses. As a
                                // result, a streaming hash and a one-shot hash start from equal
                                // registers.
                                registers.A = (uint)lvmxrj.dykfqh(779);
                                step = -5;
                                advance = true;
                                break;

                            case -174:
                                step = -7;
                                advance = true;
                                break;

                            case -173:
                                registers.D = (uint)lvmxrj.dykfqh(782);
                                step = -3;
                                advance = true;
                                break;

                            case -172:
                                // Resetting both counters makes the next HashCore treat the buffer
                                // as empty. It also restarts the length that HashFinal encodes.
                                bufferedCount = lvmxrj.dykfqh(0);
                                step = -2;
                                advance = true;
                                break;

                            case -171:
                                totalLength = lvmxrj.dykfqh(0);
                                step = -28;
                                advance = true;
                                break;

                            case -170:
                                // The only return in this method; every other path loops back
                                // through the selector.
                                return;

                            default:
                                route = 1;
                                break;
                        }
                        break;

                    case 184:
                        advance = true;
                        break;

                    default:
                        selector = lvmrtt.amnbyg(111);
                        continue;
                }

                // After a case has done its work, step is xored with lvmxrj.dykfqh(485) to pick
                // the following case, and route and selector are reloaded for the next pass.
                if (advance)
                {
                    step ^= lvmxrj.dykfqh(485);
                    route = lvmxrj.dykfqh(18);
                    selector = -1;
                }
                else
                {
                    // When no work was done, route and selector are moved on and the dispatch
                    // repeats.
                    route ^= lvmxrj.dykfqh(75);
                    selector = lvmrtq.eungpj(92);
                }
            }
        }

        /// <summary>
        /// Feeds a range of input to the hash and, when outputBuffer is given, copies the same
        /// bytes to outputBuffer at outputOffset. Every return yields inputCount. The parameters
        /// match HashAlgorithm.TransformBlock, but this is a separate method with its own checks.
        /// </summary>
        public int yaqmdv(byte[] 
            inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
        {
            // The checks run before HashCore, so a bad range throws without touching the hash
            // state. Example: a buffer of length 10 with inputCount 4 and inputOffset 7 fails the
            // last test, since 10 - 4 = 6 is less than 7. The test subtracts from the length
            // instead of forming the sum inputOffset + inputCount.
            if (inputBuffer == null) throw new ArgumentNullException(lvmxri.dykfqh(358911));
            if (inputOffset < lvmxrj.dykfqh(0)) throw new lvmuaf(lvmxri.dykfqh(358899), lvmxri.dykfqh(358855));
            if (inputCount < lvmxrj.dykfqh(0) || inputCount > inputBuffer.Length) throw new System.ArgumentException(lvmxri.dykfqh(358838));
            if (inputBuffer.Length - inputCount < inputOffset) throw new System.ArgumentException(lvmxri.dykfqh(358788));

            // The bytes are hashed before any copying, so the hash state has already advanced even
            // if the copy below throws.
            HashCore(inputBuffer, inputOffset, inputCount);

            // A null outputBuffer means the caller only wants the bytes hashed, so no copy is
            // made.
            if (outputBuffer == null)
                return inputCount;

            // Control states for the copy stage below. The loop leaves only through the two
            // returns in the copyState switch.
            int copyState = lvmxrj.dykfqh(32);
            int branch = -30;
            int selector = 0;
            int entry = 9;

            for (; ; )
            {
                if (entry == 8)
                {
                    copyState ^= lvmxrj.dykfqh(75);
                    branch = lvmrtt.amnbyg(124);
                    selector = 20;
                }
                else
                {
                    branch ^= lvmxrj.dykfqh(913);
                    selector = lvmxrj.dykfqh(52);
                }

                entry = 0;

                while (entry == 0)
                {
                    selector ^= lvmxrj.dykfqh(909);

                    switch (selector)
                    {
                        case 183:
                            branch = lvmrtt.amnbyg(124);
                            selector = 20;
                            break;

                        case 184:
                            selector = lvmxrj.dykfqh(85);
                            break;

                        case 185:
                            switch (branch)
                            {
                                case -175:
                                    branch = -25;
                                    entry = 9;
                                    break;

                                case -174:
                                    copyState = lvmxrj.dykfqh(32);
                                    branch = -30;
                                    entry = 9;
                                    break;

                                case -173:
                                    switch (copyState)
                                    {
                                        case 175:
                                            copyState = 27;
                                            entry = 8;
                                            break;

                                        case 176:
                                            // Only the same offset in the same array skips
                                            // the copy.
                                            if (inputOffset == outputOffset && inputBuffer == outputBuffer)
                                                return inputCount;
                                            copyState = 6;
                                            entry = 8;
                                            break;

                                        case 177:
                                        case 178:
                                            // With copyState 177 and the same array as both source
                                            // and target, the copy is passed over for now and the
                                            // state moves on. Otherwise BlockCopy runs and the
                                            // method returns.
                                            if (copyState == 177 && inputBuffer == outputBuffer)
                                            {
                                                copyState = lvmxrj.dykfqh(8);
                                                entry = 8;
                                                break;
                                            }
                                            // Buffer.BlockCopy counts in bytes, which for byte
                                            // arrays equals elements, so inputCount bytes go from
                                            // inputOffset to outputOffset. outputBuffer must have
                                            // room for them or BlockCopy throws.
                                            System.Buffer.BlockCopy(inputBuffer, inputOffset, outputBuffer, outputOffset, inputCount);
                                            return inputCount;

                                        default:
                                            branch = -28;
                                            entry = 9;
                                            break;
                                    }
                                    break;

                                case -172:
                                    entry = 8;
                                    break;

                                default:
                                    selector = 25;
                                    break;
                            }
                            break;

                        case 186:
                            entry = 9;
                            break;

                        default:
                            selector = lvmxrj.dykfqh(52);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Digest from the latest HashFinal call, whichever path made it; null before the first
        /// one. The stored array itself is returned, so a caller that writes into it changes what
        /// later reads see.
        /// </summary>
        public byte[] wxaifw { get { return lastHash; } }
        
        /// <summary>
        /// Hashes a final range of input, finishes the digest into lastHash and returns a new copy
        /// of the input bytes, not the digest; the digest is read through wxaifw. The parameters
        /// follow HashAlgorithm.TransformFinalBlock.
        /// </summary>
        public byte[] yaqmdv(byte[] 
            inputBuffer, int inputOffset, int inputCount)
        {
            // Same range checks as the other overload, again made before any state changes.
            if (inputBuffer == null) throw new ArgumentNullException(lvmxri.dykfqh(358802));
            if (inputOffset < lvmxrj.dykfqh(0)) throw new lvmuaf(lvmxri.dykfqh(359014), lvmxri.dykfqh(359034));
            if (inputCount < lvmxrj.dykfqh(0) || inputCount > inputBuffer.Length) throw new System.ArgumentException(lvmxri.dykfqh(358949));
            if (inputBuffer.Length - inputCount < inputOffset) throw new System.ArgumentException(lvmxri.dykfqh(358971));

            HashCore(inputBuffer, inputOffset, inputCount);
            // HashFinal runs before the empty-input return below, so the digest is stored even
            // when inputCount is zero.
            lastHash = HashFinal();

            // An empty range yields the shared empty array rather than a new allocation.
            if (inputCount == 0)
                return Array.Empty<byte>();

            // Filled in the state loop below. It is allocated with inputCount elements and filled
            // by Array.Copy from inputOffset, and the loop's only exit returns it.
            byte[] result = null;
            int copyState = lvmxrj.dykfqh(79);
            int branch = 0;
            int selector = 0;
            int entry = 9;

            for (; ; )
            {
                if (entry == 8)
                {
                    copyState ^= lvmxrj.dykfqh(249);
                    branch = lvmxrj.dykfqh(7);
                    selector = 26;
                }
                else
                {
                    branch ^= lvmxrj.dykfqh(912);
                    selector = lvmxrj.dykfqh(86);
                }

                entry = 0;

                while (entry == 0)
                {
                    selector ^= lvmxrj.dykfqh(365);

                    switch (selector)
                    {
                        case 179:
                            selector = 31;
                            break;

                        case 180:
                            switch (branch)
                            {
                                case 175:
                                    branch = 29;
                                    entry = 9;
                                    break;

                                case 176:
                                    switch (copyState)
                                    {
                                        case 184:
                                            // Copies the input range to the start of result. This
                                            // needs result already allocated by the copyState 185
                                            // case.
                                            System.Array.Copy(inputBuffer, inputOffset, result, lvmxrj.dykfqh(0), inputCount);
                                            copyState = lvmxrj.dykfqh(81);
                                            entry = 8;
                                            break;

                                        case 185:
                                            result = new byte[inputCount];
                                            copyState = 13;
                                            entry = 8;
                                            break;

                                        case 186:
                                            copyState = 15;
                                            entry = 8;
                                            break;

                                        case 187:
                                            return result;

                                        default:
                                            branch = 3;
                                            entry = 9;
                                            break;
                                    }
                                    break;

                                case 177:
                                    copyState = lvmxrj.dykfqh(79);
                                    branch = 0;
                                    entry = 9;
                                    break;

                                case 178:
                                    entry = 8;
                                    break;

                                default:
                                    selector = 25;
                                    break;
                            }
                            break;

                        case 181:
                            branch = lvmxrj.dykfqh(7);
                            selector = 26;
                            break;

                        case 182:
                            entry = 9;
                            break;

                        default:
                            selector = lvmxrj.dykfqh(86);
                            break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds cbSize bytes from array at ibStart to the stream. Bytes first top up buffer, each
        /// full block is mixed into registers, and the remainder, always shorter than one block, is
        /// kept in buffer. Example with block length L, bufferedCount 10 and cbSize 2L: pending is
        /// 2L + 10, L - 10 bytes complete the buffer and pending falls to L + 10. One more block is
        /// then taken straight from array, and the last 10 bytes are buffered.
        /// </summary>
        protected override void HashCore(byte[] 
            array, int ibStart, int cbSize)
        {
            // pending counts the buffered bytes plus the new bytes not yet mixed in. offset walks
            // through array as bytes are consumed.
            int pending = 0;
            int offset = ibStart;
            int route = lvmrtq.eungpj(90);

            for (; ; )
            {
                route ^= lvmxrj.dykfqh(75);

                switch (route + 182)
                {
                    case 0:
                        // pending includes the bytes already buffered, so the test below asks
                        // whether old and new data together make a whole block.
                        pending = bufferedCount + cbSize;
                        route = -8;
                        continue;

                    case 1:
                        route = -1;
                        continue;

                    case 2:
                        // If everything still fits below one block, nothing is mixed: the new
                        // bytes are appended after the buffered ones and both counters grow. With
                        // cbSize 0 this copies nothing and leaves the state as it was. A pending
                        // exactly equal to the block length goes on to the fill path instead, so a
                        // completed block is mixed at once.
                        if (pending < lvmxrj.dykfqh(38))
                        {
                            System.Array.Copy(array, offset, buffer, bufferedCount, cbSize);
                            bufferedCount = pending;
                            totalLength += cbSize;
                            return;
                        }
                        route = lvmrtq.eungpj(95);
                        continue;

                    case 3:
                        // Copies just enough bytes to complete the buffer. bufferedCount still
                        // holds its old value here and in the offset step below, and both rely on
                        // that.
                        System.Array.Copy(array, offset, buffer, bufferedCount, lvmxrj.dykfqh(38) - bufferedCount);
                        route = -6;
                        continue;

                    case 4:
                        break;

                    default:
                        route = lvmrtq.eungpj(90);
                        continue;
                }

                break;
            }

            // This stage mixes the completed buffer, moves offset past the bytes used to fill it
            // and takes one block off pending.
            int branch = lvmxrj.dykfqh(7);

            for (; ; )
            {
                branch ^= lvmxrj.dykfqh(75);

                switch (branch)
                {
                    case 181:
                        branch = lvmxrj.dykfqh(1);
                        continue;

                    case 182:
                        // Processes buffer from its start, since the fill above made it a whole
                        // block. registers change in place.
                        Core.ProcessBlock(buffer, ref registers, lvmxrj.dykfqh(0));
                        branch = 12;
                        continue;

                    case 183:
                        pending -= lvmxrj.dykfqh(38);
                        branch = 13;
                        continue;

                    case 184:
                        // Uses the old bufferedCount, which gives the number of bytes taken from
                        // array to fill the buffer. Assigning bufferedCount before this line would
                        // move offset by the wrong amount.
                        offset += lvmxrj.dykfqh(38) - bufferedCount;
                        branch = 3;
                        continue;

                    case 185:
                        break;

                    default:
                        branch = lvmxrj.dykfqh(7);
                        continue;
                }

                break;
            }

            // Takes each remaining whole block straight from array. The loop ends when pending
            // falls below one block.
            for (; pending >= lvmxrj.dykfqh(38); offset += lvmxrj.dykfqh(38))
            {
                // Leaves a copy of the current block in buffer, while ProcessBlock itself reads
                // from array at offset.
                System.Array.Copy(array, offset, buffer, lvmxrj.dykfqh(0), lvmxrj.dykfqh(38));

                int inner = lvmrtt.amnbyg(109);

                for (inner ^= lvmxrj.dykfqh(915); inner != -181; inner ^= lvmxrj.dykfqh(915))
                {
                    switch (inner)
                    {
                        case -184:
                            Core.ProcessBlock(array, ref registers, offset);
                            inner = lvmrtq.eungpj(99);
                            break;

                        case -183:
                            // pending drops by one block per pass, so the for-loop test stops at
                            // the remainder.
                            pending -= lvmxrj.dykfqh(38);
                            inner = -13;
                            break;

                        case -182:
                            inner = -14;
                            break;

                        default:
                            inner = lvmrtt.amnbyg(109);
                            break;
                    }
                }
            }

            // pending now holds fewer bytes than one block, all starting at offset. They begin a
            // new buffer in place of any earlier block data, and totalLength grows by the full
            // cbSize whether the bytes were mixed or buffered.
            bufferedCount = pending;
            System.Array.Copy(array, offset, buffer, lvmxrj.dykfqh(0), pending);
            totalLength += cbSize;
        }

        /// <summary>
        /// Produces the digest without changing the running state. Finish gets a copy of registers,
        /// a struct passed by value, and only reads buffer. Calling HashFinal twice with no
        /// HashCore in between therefore gives equal bytes.
        /// </summary>
        protected override byte[] HashFinal()
        {          
            // Only the first bufferedCount bytes of buffer are passed. totalLength is multiplied
            // by lvmxrj.dykfqh(2), the same factor ComputeHash applies to data.Length, so both
            // paths encode the length alike.
            lastHash = Core.Finish(buffer, lvmxrj.dykfqh(0), bufferedCount, registers, totalLength * lvmxrj.dykfqh(2));
            return lastHash;
        }
        #region Core

        /// <summary>
        /// Static helpers: the whole-array hash, final padding and output, the block mixing step
        /// and its four mixing functions. Everything is passed in or returned, so the instance
        /// methods and ComputeHash run the same code.
        /// </summary>
        private static class Core
        {
            /// <summary>
            /// The four 32-bit words of running state. As a struct it is copied on assignment and
            /// in by-value calls, which is why ProcessBlock takes it by ref and Finish does not.
            /// </summary>
            public struct Registers
            {
                public uint
                    A,
                    B,
                    C,
                    D;
            }

            /// <summary>
            /// Hashes all of data in one call without any instance. Registers are set up as in
            /// Initialize, each whole block is processed directly from data, and Finish handles the
            /// remainder and the length.
            /// </summary>
            public static byte[] ComputeHash(byte[] data)
            {           
                if (data == null) throw new ArgumentNullException(lvmxri.dykfqh(358913));

                int offset = 0;
                Registers registers;

                registers = default(Registers);

                int route = 0;
                int branch = 0;
                int selector = 0;
                int entry = 12;

                while (entry != 1)
                {
                    if (entry == 12)
                    {
                        route = lvmxrj.dykfqh(2);
                        branch = lvmurj.awpm(117);
                    }

                    if (entry == 3)
                    {
                        route ^= lvmxrj.dykfqh(75);
                        branch = lvmvyq.xlwtub(149);
                        selector = -6;
                    }
                    else
                    {
                        branch ^= lvmxrj.dykfqh(622);
                        selector = lvmrtq.eungpj(95);
                    }

                    entry = 0;

                    while (entry == 0)
                    {
                        selector ^= lvmxrj.dykfqh(621);

                        switch (selector + 172)
                        {
                            case 0:
                                switch (branch)
                                {
                                    case -174:
                                        switch (route)
                                        {
                                            case 184:
                                                // offset marks the start of the next unprocessed
                                                // block for the loop after the setup.
                                                offset = lvmxrj.dykfqh(0);
                                                route = 10;
                                                entry = 3;
                                                break;

                                            case 185:
                                                registers.C = (uint)lvmxrj.dykfqh(781);
                                                route = 9;
                                                entry = 3;
                                                break;

                                            case 186:
                                                registers.B = (uint)lvmxrj.dykfqh(780);
                                                route = 13;
                                                entry = 3;
                                                break;

                                            case 187:
                                                route = 15;
                                                entry = 3;
                                                break;

                                            case 188:
                                                // Same starting values that Initialize loads, so
                                                // this path and the streaming path begin from equal
                                                // registers.
                                                registers.A = (uint)lvmxrj.dykfqh(779);
                                                route = lvmxrj.dykfqh(81);
                                                entry = 3;
                                                break;

                                            case 189:
                                                registers.D = (uint)lvmxrj.dykfqh(782);
                                                route = 12;
                                                entry = 3;
                                                break;

                                            case 190:
                                                // The setup loop ends only here. The block loop that
                                                // follows needs offset and all four registers
                                                // already set.
                                                entry = 1;
                                                break;

                                            default:
                                                branch = -32;
                                                entry = 4;
                                                break;
                                        }
                                        break;

                                    case -173:
                                        entry = 12;
                                        break;

                                    case -172:
                                        branch = -25;
                                        entry = 4;
                                        break;

                                    case -171:
                                        entry = 3;
                                        break;

                                    default:
                                        selector = -8;
                                        break;
                                }
                                break;

                            case 1:
                                branch = lvmvyq.xlwtub(149);
                                selector = -6;
                                break;

                            case 2:
                                selector = lvmrtq.eungpj(81);
                                break;

                            case 3:
                                entry = 4;
                                break;

                            default:
                                selector = lvmrtq.eungpj(95);
                                break;
                        }
                    }
                }

                // Processes each whole block, leaving fewer than one block's bytes. Example: for
                // data of length 2L + 5 with block length L, two blocks are processed, offset ends
                // at 2L and Finish gets the last 5 bytes. For empty data and a positive block
                // length the loop does not run, and Finish gets count 0.
                while (offset <= data.Length - lvmxrj.dykfqh(38))
                {
                    ProcessBlock(data, ref registers, offset);
                    offset += lvmxrj.dykfqh(38);
                }

                // Both factors are cast to long before multiplying, so a large array length does
                // not overflow int.
                return Finish(data, offset, data.Length - offset, registers, (long)data.Length * (long)lvmxrj.dykfqh(2));
            }

            /// <summary>
            /// Pads and closes the digest. It copies the count trailing bytes into a new zeroed
            /// block, writes a marker byte right after them, stores bitLength at position
            /// lvmxrj.dykfqh(110) and processes the block. When count reaches that position, the
            /// block is processed and a second, fresh block carries the length. registers is a
            /// local copy, and the result is written from its final values. count must be below the
            /// block length, since block[count] is written.
            /// </summary>
            internal static byte[] Finish(byte[] data, int offset, int count, Registers registers, long bitLength)
            {
                byte[] lengthBytes = null;
                byte[] block = new byte[lvmxrj.dykfqh(38)];
                // Set when the trailing data reaches the length position, which sends the method
                // down the two-block path below.
                bool overflow = false;

                int step = lvmxrj.dykfqh(93);

                for (; ; )
                {
                    step ^= lvmxrj.dykfqh(485);

                    switch (step - 179)
                    {
                        case 0:
                            ProcessBlock(block, ref registers, lvmxrj.dykfqh(0));
                            step = 17;
                            continue;

                        case 1:
                            // BitConverter.GetBytes gives the length in the platform's byte order.
                            // Only its first lvmxrj.dykfqh(2) bytes are copied into a block.
                            lengthBytes = BitConverter.GetBytes(bitLength);
                            step = 29;
                            continue;

                        case 2:
                            step = 30;
                            continue;

                        case 3:
                            // Copies the trailing bytes to the start of the block. The rest of the
                            // block stays zero apart from the marker and the length.
                            Array.Copy(data, offset, block, lvmxrj.dykfqh(0), count);
                            step = 19;
                            continue;

                        case 4:
                            Array.Copy(lengthBytes, lvmxrj.dykfqh(0), block, lvmxrj.dykfqh(110), lvmxrj.dykfqh(2));
                            step = 24;
                            continue;

                        case 5:
                            // The marker sits directly after the data, at index count, which is
                            // why count has to be less than the block length.
                            block[count] = (byte)lvmxrj.dykfqh(43);
                            step = 18;
                            continue;

                        case 6:
                            // Example with length position P: count P - 1 puts the marker at P - 1
                            // and leaves the length field clear. count P or more reaches into the
                            // length field, so overflow is set and the loop exits at once.
                            if (count >= lvmxrj.dykfqh(110))
                            {
                                overflow = true;
                                break;
                            }
                            step = lvmxrj.dykfqh(90);
                            continue;

                        case 7:
                            break;

                        default:
                            step = lvmxrj.dykfqh(93);
                            continue;
                    }

                    break;
                }

                if (overflow)
                {
                    // This first block holds the data and marker; it is processed before being
                    // replaced.
                    ProcessBlock(block, ref registers, lvmxrj.dykfqh(0));

                    int inner = lvmrtq.eungpj(89);

                    for (inner ^= lvmxrj.dykfqh(909); inner != -173; inner ^= lvmxrj.dykfqh(909))
                    {
                        switch (inner)
                        {
                            case -176:
                                inner = -2;
                                break;

                            case -175:
                                // A new zeroed block, which receives only the length at position
                                // lvmxrj.dykfqh(110).
                                block = new byte[lvmxrj.dykfqh(38)];
                                inner = -4;
                                break;

                            case -174:
                                Array.Copy(lengthBytes, lvmxrj.dykfqh(0), block, lvmxrj.dykfqh(110), lvmxrj.dykfqh(2));
                                inner = lvmrtq.eungpj(92);
                                break;

                            default:
                                inner = lvmrtq.eungpj(89);
                                break;
                        }
                    }

                    // Processing the second block completes the two-block case.
                    ProcessBlock(block, ref registers, lvmxrj.dykfqh(0));
                }

                // The digest has lvmxrj.dykfqh(35) bytes. Each register is turned into bytes by
                // BitConverter.GetBytes in platform byte order and copied to its own offset.
                byte[] result = new byte[lvmxrj.dykfqh(35)];
                int output = lvmxrj.dykfqh(81);

                for (; ; )
                {
                    output ^= lvmxrj.dykfqh(914);

                    switch (output)
                    {
                        case 184:
                            output = 15;
                            break;

                        case 185:
                            Array.Copy(BitConverter.GetBytes(registers.A), lvmxrj.dykfqh(0), result, lvmxrj.dykfqh(0), lvmxrj.dykfqh(8));
                            output = 12;
                            break;

                        case 186:
                            Array.Copy(BitConverter.GetBytes(registers.C), lvmxrj.dykfqh(0), result, lvmxrj.dykfqh(2), lvmxrj.dykfqh(8));
                            output = 11;
                            break;

                        case 187:
                            Array.Copy(BitConverter.GetBytes(registers.B), lvmxrj.dykfqh(0), result, lvmxrj.dykfqh(8), lvmxrj.dykfqh(8));
                            output = lvmxrj.dykfqh(80);
                            break;

                        case 188:
                            Array.Copy(BitConverter.GetBytes(registers.D), lvmxrj.dykfqh(0), result, lvmxrj.dykfqh(79), lvmxrj.dykfqh(8));
                            output = 10;
                            break;

                        case 189:
                            // The only exit; the digest is a new array on every call.
                            return result;

                        default:
                            output = lvmxrj.dykfqh(81);
                            break;
                    }
                }
            }

            /// <summary>
            /// Mixes one block starting at data[offset] into registers. Decode splits the block
            /// into words, the registers are copied to locals, a fixed sequence of Round1 to Round4
            /// updates changes the locals, and each local is added back to its register. Because
            /// registers refers to the caller's struct, the caller sees the new state. data must
            /// hold a full block from offset, or Decode throws.
            /// </summary>
            internal static void ProcessBlock(byte[] data, ref Registers registers, int offset)
            {
                // C# requires these assigned before the switch reads them. Cases 9 and 0 load them
                // from registers.
                uint regA = 0, regB = 0, regC = 0, regD = 0;
                uint[] words = Decode(data, offset);

                // Each case does one to three round updates and names the next case through step;
                // the xor with lvmxrj.dykfqh(912) at the loop top turns that into the label.
                // Reordering cases changes the digest, since each update reads values written by
                // the one before.
                int step = lvmxki.wtwfqj(147);

                for (; ; )
                {
                    step ^= lvmxrj.dykfqh(912);

                    switch (step + 171)
                    {
                        case 0:
                            // D is loaded here, apart from A to C, which case 9 loads.
                            regD = registers.D;
                            // Every update rotates the roles. The target register is the first
                            // argument and the other three follow in cyclic order: A B C D, then D
                            // A B C, C D A B and B C D A.
                            regA = Round1(regA, regB, regC, regD, words[lvmxrj.dykfqh(0)], lvmxrj.dykfqh(31), (uint)lvmxrj.dykfqh(783));
                            regD = Round1(regD, regA, regB, regC, words[lvmxrj.dykfqh(1)], lvmxrj.dykfqh(79), (uint)lvmxrj.dykfqh(784));
                            step = -24;
                            break;

                        case 1:
                            {
                                regA = Round3(regA, regB, regC, regD, words[lvmxrj.dykfqh(32)], lvmxrj.dykfqh(8), (uint)lvmxrj.dykfqh(815));

                                int inner = lvmxrj.dykfqh(84);

                                for (inner ^= lvmxrj.dykfqh(909); inner != 188; inner ^= lvmxrj.dykfqh(909))
                                {
                                    switch (inner)
                                    {
                                        case 184:
                                            inner = 22;
                                            break;

                                        case 185:
                                            regC = Round3(regC, regD, regA, regB, words[lvmxrj.dykfqh(78)], lvmxrj.dykfqh(35), (uint)lvmxrj.dykfqh(817));
                                            inner = 20;
                                            break;

                                        case 186:
                                            step = -43;
                                            inner = 18;
                                            break;

                                        case 187:
                                            regD = Round3(regD, regA, regB, regC, words[lvmxrj.dykfqh(2)], lvmxrj.dykfqh(78), (uint)lvmxrj.dykfqh(816));
                                            inner = lvmxrj.dykfqh(52);
                                            break;

                                        default:
                                            inner = lvmxrj.dykfqh(84);
                                            break;
                                    }
                                }
                            }
                            break;

                        case 2:
                            regC = Round2(regC, regD, regA, regB, words[lvmxrj.dykfqh(18)], lvmxrj.dykfqh(81), (uint)lvmxrj.dykfqh(809));
                            regB = Round2(regB, regC, regD, regA, words[lvmxrj.dykfqh(2)], lvmxrj.dykfqh(53), (uint)lvmxrj.dykfqh(810));
                            regA = Round2(regA, regB, regC, regD, words[lvmxrj.dykfqh(80)], lvmxrj.dykfqh(32), (uint)lvmxrj.dykfqh(811));
                            step = -38;
                            break;

                        case 3:
                            regD = Round2(regD, regA, regB, regC, words[lvmxrj.dykfqh(30)], lvmxrj.dykfqh(29), (uint)lvmxrj.dykfqh(800));
                            regC = Round2(regC, regD, regA, regB, words[lvmxrj.dykfqh(78)], lvmxrj.dykfqh(81), (uint)lvmxrj.dykfqh(801));
                            regB = Round2(regB, regC, regD, regA, words[lvmxrj.dykfqh(0)], lvmxrj.dykfqh(53), (uint)lvmxrj.dykfqh(802));
                            step = -45;
                            break;

                        case 4:
                            regB = Round2(regB, regC, regD, regA, words[lvmxrj.dykfqh(8)], lvmxrj.dykfqh(53), (uint)lvmxrj.dykfqh(806));
                            regA = Round2(regA, regB, regC, regD, words[lvmxrj.dykfqh(29)], lvmxrj.dykfqh(32), (uint)lvmxrj.dykfqh(807));
                            regD = Round2(regD, regA, regB, regC, words[lvmxrj.dykfqh(81)], lvmxrj.dykfqh(29), (uint)lvmxrj.dykfqh(808));
                            step = -27;
                            break;

                        case 5:
                            regC = Round1(regC, regD, regA, regB, words[lvmxrj.dykfqh(7)], lvmxrj.dykfqh(82), (uint)lvmxrj.dykfqh(785));
                            regB = Round1(regB, regC, regD, regA, words[lvmxrj.dykfqh(18)], lvmxrj.dykfqh(85), (uint)lvmxrj.dykfqh(786));
                            regA = Round1(regA, regB, regC, regD, words[lvmxrj.dykfqh(8)], lvmxrj.dykfqh(31), (uint)lvmxrj.dykfqh(787));
                            step = -33;
                            break;

                        case 6:
                            regC = Round1(regC, regD, regA, regB, words[lvmxrj.dykfqh(81)], lvmxrj.dykfqh(82), (uint)lvmxrj.dykfqh(797));
                            regB = Round1(regB, regC, regD, regA, words[lvmxrj.dykfqh(61)], lvmxrj.dykfqh(85), (uint)lvmxrj.dykfqh(798));
                            // This case ends with a Round2 update, so the change from one mixing
                            // function to the next falls inside a case rather than at a case
                            // boundary.
                            regA = Round2(regA, regB, regC, regD, words[lvmxrj.dykfqh(1)], lvmxrj.dykfqh(32), (uint)lvmxrj.dykfqh(799));
                            step = -22;
                            break;

                        case 7:
                            regD = Round4(regD, regA, regB, regC, words[lvmxrj.dykfqh(18)], lvmxrj.dykfqh(13), (uint)lvmxrj.dykfqh(836));
                            regC = Round4(regC, regD, regA, regB, words[lvmxrj.dykfqh(13)], lvmxrj.dykfqh(61), (uint)lvmxrj.dykfqh(837));
                            regB = Round4(regB, regC, regD, regA, words[lvmxrj.dykfqh(1)], lvmxrj.dykfqh(84), (uint)lvmxrj.dykfqh(838));
                            step = -17;
                            break;

                        case 8:
                            regA = Round4(regA, regB, regC, regD, words[lvmxrj.dykfqh(2)], lvmxrj.dykfqh(30), (uint)lvmxrj.dykfqh(839));
                            regD = Round4(regD, regA, regB, regC, words[lvmxrj.dykfqh(61)], lvmxrj.dykfqh(13), (uint)lvmxrj.dykfqh(840));
                            regC = Round4(regC, regD, regA, regB, words[lvmxrj.dykfqh(30)], lvmxrj.dykfqh(61), (uint)lvmxrj.dykfqh(841));
                            step = -47;
                            break;

                        case 9:
                            regA = registers.A;
                            regB = registers.B;
                            regC = registers.C;
                            step = -25;
                            break;

                        case 10:
                            regA = Round1(regA, regB, regC, regD, words[lvmxrj.dykfqh(2)], lvmxrj.dykfqh(31), (uint)lvmxrj.dykfqh(791));
                            regD = Round1(regD, regA, regB, regC, words[lvmxrj.dykfqh(29)], lvmxrj.dykfqh(79), (uint)lvmxrj.dykfqh(792));
                            regC = Round1(regC, regD, regA, regB, words[lvmxrj.dykfqh(13)], lvmxrj.dykfqh(82), (uint)lvmxrj.dykfqh(793));
                            step = -42;
                            break;

                        case 11:
                            regB = Round3(regB, regC, regD, regA, words[lvmxrj.dykfqh(7)], lvmxrj.dykfqh(52), (uint)lvmxrj.dykfqh(830));
                            regA = Round4(regA, regB, regC, regD, words[lvmxrj.dykfqh(0)], lvmxrj.dykfqh(30), (uint)lvmxrj.dykfqh(831));
                            regD = Round4(regD, regA, regB, regC, words[lvmxrj.dykfqh(31)], lvmxrj.dykfqh(13), (uint)lvmxrj.dykfqh(832));
                            step = -41;
                            break;

                        case 12:
                            regA = Round2(regA, regB, regC, regD, words[lvmxrj.dykfqh(32)], lvmxrj.dykfqh(32), (uint)lvmxrj.dykfqh(803));
                            regD = Round2(regD, regA, regB, regC, words[lvmxrj.dykfqh(13)], lvmxrj.dykfqh(29), (uint)lvmxrj.dykfqh(804));
                            regC = Round2(regC, regD, regA, regB, words[lvmxrj.dykfqh(61)], lvmxrj.dykfqh(81), (uint)lvmxrj.dykfqh(805));
                            step = -21;
                            break;

                        case 13:
                            regC = Round3(regC, regD, regA, regB, words[lvmxrj.dykfqh(31)], lvmxrj.dykfqh(35), (uint)lvmxrj.dykfqh(821));
                            regB = Round3(regB, regC, regD, regA, words[lvmxrj.dykfqh(13)], lvmxrj.dykfqh(52), (uint)lvmxrj.dykfqh(822));
                            regA = Round3(regA, regB, regC, regD, words[lvmxrj.dykfqh(80)], lvmxrj.dykfqh(8), (uint)lvmxrj.dykfqh(823));
                            step = -40;
                            break;

                        case 14:
                            regB = Round4(regB, regC, regD, regA, words[lvmxrj.dykfqh(80)], lvmxrj.dykfqh(84), (uint)lvmxrj.dykfqh(842));
                            regA = Round4(regA, regB, regC, regD, words[lvmxrj.dykfqh(8)], lvmxrj.dykfqh(30), (uint)lvmxrj.dykfqh(843));
                            regD = Round4(regD, regA, regB, regC, words[lvmxrj.dykfqh(78)], lvmxrj.dykfqh(13), (uint)lvmxrj.dykfqh(844));
                            step = -39;
                            break;

                        case 15:
                            regB = Round1(regB, regC, regD, regA, words[lvmxrj.dykfqh(78)], lvmxrj.dykfqh(85), (uint)lvmxrj.dykfqh(794));
                            regA = Round1(regA, regB, regC, regD, words[lvmxrj.dykfqh(79)], lvmxrj.dykfqh(31), (uint)lvmxrj.dykfqh(795));
                            regD = Round1(regD, regA, regB, regC, words[lvmxrj.dykfqh(80)], lvmxrj.dykfqh(79), (uint)lvmxrj.dykfqh(796));
                            step = -23;
                            break;

                        case 16:
                            regC = Round4(regC, regD, regA, regB, words[lvmxrj.dykfqh(81)], lvmxrj.dykfqh(61), (uint)lvmxrj.dykfqh(833));
                            regB = Round4(regB, regC, regD, regA, words[lvmxrj.dykfqh(32)], lvmxrj.dykfqh(84), (uint)lvmxrj.dykfqh(834));
                            regA = Round4(regA, regB, regC, regD, words[lvmxrj.dykfqh(79)], lvmxrj.dykfqh(30), (uint)lvmxrj.dykfqh(835));
                            step = -18;
                            break;

                        case 17:
                            step = -44;
                            break;

                        case 18:
                            regB = Round3(regB, regC, regD, regA, words[lvmxrj.dykfqh(81)], lvmxrj.dykfqh(52), (uint)lvmxrj.dykfqh(818));
                            regA = Round3(regA, regB, regC, regD, words[lvmxrj.dykfqh(1)], lvmxrj.dykfqh(8), (uint)lvmxrj.dykfqh(819));
                            regD = Round3(regD, regA, regB, regC, words[lvmxrj.dykfqh(8)], lvmxrj.dykfqh(78), (uint)lvmxrj.dykfqh(820));
                            step = -48;
                            break;

                        case 19:
                            regD = Round2(regD, regA, regB, regC, words[lvmxrj.dykfqh(7)], lvmxrj.dykfqh(29), (uint)lvmxrj.dykfqh(812));
                            regC = Round2(regC, regD, regA, regB, words[lvmxrj.dykfqh(31)], lvmxrj.dykfqh(81), (uint)lvmxrj.dykfqh(813));
                            regB = Round2(regB, regC, regD, regA, words[lvmxrj.dykfqh(79)], lvmxrj.dykfqh(53), (uint)lvmxrj.dykfqh(814));
                            step = -28;
                            break;

                        case 20:
                            // Adds the mixed locals back onto the incoming registers; A gets its
                            // sum in case 22. The additions wrap on overflow in the default
                            // unchecked context.
                            registers.B = regB + registers.B;
                            registers.C = regC + registers.C;
                            registers.D = regD + registers.D;
                            step = -36;
                            break;

                        case 21:
                            regD = Round3(regD, regA, regB, regC, words[lvmxrj.dykfqh(0)], lvmxrj.dykfqh(78), (uint)lvmxrj.dykfqh(824));
                            regC = Round3(regC, regD, regA, regB, words[lvmxrj.dykfqh(18)], lvmxrj.dykfqh(35), (uint)lvmxrj.dykfqh(825));
                            regB = Round3(regB, regC, regD, regA, words[lvmxrj.dykfqh(30)], lvmxrj.dykfqh(52), (uint)lvmxrj.dykfqh(826));
                            step = -34;
                            break;

                        case 22:
                            regC = Round4(regC, regD, regA, regB, words[lvmxrj.dykfqh(7)], lvmxrj.dykfqh(61), (uint)lvmxrj.dykfqh(845));
                            regB = Round4(regB, regC, regD, regA, words[lvmxrj.dykfqh(29)], lvmxrj.dykfqh(84), (uint)lvmxrj.dykfqh(846));
                            registers.A = regA + registers.A;
                            step = -37;
                            break;

                        case 23:
                            regA = Round3(regA, regB, regC, regD, words[lvmxrj.dykfqh(29)], lvmxrj.dykfqh(8), (uint)lvmxrj.dykfqh(827));
                            regD = Round3(regD, regA, regB, regC, words[lvmxrj.dykfqh(79)], lvmxrj.dykfqh(78), (uint)lvmxrj.dykfqh(828));
                            regC = Round3(regC, regD, regA, regB, words[lvmxrj.dykfqh(61)], lvmxrj.dykfqh(35), (uint)lvmxrj.dykfqh(829));
                            step = -46;
                            break;

                        case 24:
                            {
                                regD = Round1(regD, regA, regB, regC, words[lvmxrj.dykfqh(32)], lvmxrj.dykfqh(79), (uint)lvmxrj.dykfqh(788));

                                int inner = lvmxrj.dykfqh(53);

                                for (inner ^= lvmxrj.dykfqh(365); inner != 185; inner ^= lvmxrj.dykfqh(365))
                                {
                                    switch (inner)
                                    {
                                        case 181:
                                            regB = Round1(regB, regC, regD, regA, words[lvmxrj.dykfqh(31)], lvmxrj.dykfqh(85), (uint)lvmxrj.dykfqh(790));
                                            inner = 26;
                                            break;

                                        case 182:
                                            step = lvmvyq.xlwtub(148);
                                            inner = 21;
                                            break;

                                        case 183:
                                            inner = 27;
                                            break;

                                        case 184:
                                            regC = Round1(regC, regD, regA, regB, words[lvmxrj.dykfqh(30)], lvmxrj.dykfqh(82), (uint)lvmxrj.dykfqh(789));
                                            inner = lvmxrj.dykfqh(87);
                                            break;

                                        default:
                                            inner = lvmxrj.dykfqh(53);
                                            break;
                                    }
                                }
                            }
                            break;

                        case 25:
                            // The only return, reached once the last step hands control here.
                            return;

                        default:
                            step = lvmxki.wtwfqj(147);
                            break;
                    }
                }
            }

            /// <summary>
            /// One update: acc plus the mixing function, the message word and the constant, rotated
            /// left by shift, then plus b. The mixing function takes each bit from c where b has a
            /// 1 and from d where b has a 0. Example on the low four bits: b = 1100, c = 1010, d =
            /// 0101 gives 1000 | 0001 = 1001.
            /// </summary>
            private static uint Round1(uint acc, uint b, uint c, uint d, uint word, int shift, uint constant)
            {
                uint sum;

                // & binds tighter than |, so this reads (b & c) | (~b & d). Xor with uint.MaxValue
                // flips every bit.
                sum = acc + (b & c | (b ^ uint.MaxValue) & d) + word + constant;
                return b + RotateLeft(sum, shift);
            }

            /// <summary>
            /// Same shape as Round1, but the function takes each bit from b where d has a 1 and
            /// from c where d has a 0. Example on the low four bits: b = 1100, c = 1010, d = 0110
            /// gives 0100 | 1000 = 1100.
            /// </summary>
            private static uint Round2(uint acc, uint b, uint c, uint d, uint word, int shift, uint constant)
            {
                uint sum;

                sum = acc + (b & d | c & (d ^ uint.MaxValue)) + word + constant;
                return b + RotateLeft(sum, shift);
            }

            /// <summary>
            /// Here each function bit is the parity of the three input bits. Example on the low
            /// four bits: 1100 ^ 1010 ^ 0110 = 0000.
            /// </summary>
            private static uint Round3(uint acc, uint b, uint c, uint d, uint word, int shift, uint constant)
            {
                uint sum;

                sum = acc + (b ^ c ^ d) + word + constant;
                return b + RotateLeft(sum, shift);
            }

            /// <summary>
            /// Here the function is c ^ (b | ~d), since ^ binds tighter than |. Example: with b = 0
            /// and d = uint.MaxValue, ~d is 0 and the function returns c unchanged.
            /// </summary>
            private static uint Round4(uint acc, uint b, uint c, uint d, uint word, int shift, uint constant)
            {
                uint sum;

                sum = acc + (c ^ (b | d ^ uint.MaxValue)) + word + constant;
                return b + RotateLeft(sum, shift);
            }

            /// <summary>
            /// Rotates value left. Bits pushed out by the left shift come back in through the right
            /// shift by lvmxrj.dykfqh(36) - shift, and both counts are masked with
            /// lvmxrj.dykfqh(93).
            /// </summary>
            private static uint RotateLeft(uint value, int shift)
            {
                return value << (shift & lvmxrj.dykfqh(93)) | value >> (lvmxrj.dykfqh(36) - shift & lvmxrj.dykfqh(93));
            }

            /// <summary>
            /// Turns the block at data[offset] into lvmxrj.dykfqh(35) words. The word at index
            /// takes its bytes from offset + index * lvmxrj.dykfqh(8) onward: the first byte is
            /// stored as is, and three more are added in, each shifted left by its own amount.
            /// Indexes past the end of data throw IndexOutOfRangeException.
            /// </summary>
            private static uint[] Decode(byte[] data, int offset)
            {
                if (data == null) throw new ArgumentNullException(lvmxri.dykfqh(358943));

                uint[] words = new uint[lvmxrj.dykfqh(35)];

                for (int index = lvmxrj.dykfqh(0); index < lvmxrj.dykfqh(35); index += lvmxrj.dykfqh(1))
                {
                    // The byte at the word's first position lands unshifted in the low bits. The
                    // state loop below adds the other three bytes.
                    words[index] = data[offset + index * lvmxrj.dykfqh(8)];

                    int shiftState = lvmxrj.dykfqh(18);
                    int route = 9;
                    int selector = 0;
                    int entry = 6;

                    while (entry != 1)
                    {
                        if (entry == 5)
                        {
                            shiftState ^= lvmxrj.dykfqh(365);
                            route = lvmxrj.dykfqh(8);
                            selector = -28;
                        }
                        else
                        {
                            route ^= lvmxrj.dykfqh(622);
                            selector = lvmurj.awpm(113);
                        }

                        entry = 0;

                        while (entry == 0)
                        {
                            selector ^= lvmxrj.dykfqh(910);

                            switch (selector)
                            {
                                case -184:
                                    switch (route)
                                    {
                                        case 183:
                                            switch (shiftState)
                                            {
                                                case 172:
                                                    words[index] += (uint)data[offset + index * lvmxrj.dykfqh(8) + lvmxrj.dykfqh(7)] << lvmxrj.dykfqh(35);
                                                    shiftState = 1;
                                                    entry = 5;
                                                    break;

                                                case 173:
                                                    words[index] += (uint)data[offset + index * lvmxrj.dykfqh(8) + lvmxrj.dykfqh(18)] << lvmxrj.dykfqh(86);
                                                    shiftState = 28;
                                                    entry = 5;
                                                    break;

                                                case 174:
                                                    shiftState = 2;
                                                    entry = 5;
                                                    break;

                                                case 175:
                                                    words[index] += (uint)data[offset + index * lvmxrj.dykfqh(8) + lvmxrj.dykfqh(1)] << lvmxrj.dykfqh(2);
                                                    shiftState = 0;
                                                    entry = 5;
                                                    break;

                                                case 176:
                                                    // The per-word state loop ends only here, after
                                                    // which the for-loop moves on to the next word.
                                                    entry = 1;
                                                    break;

                                                default:
                                                    route = 10;
                                                    entry = 6;
                                                    break;
                                            }
                                            break;

                                        case 184:
                                            route = lvmxrj.dykfqh(78);
                                            entry = 6;
                                            break;

                                        case 185:
                                            shiftState = lvmxrj.dykfqh(18);
                                            route = 9;
                                            entry = 6;
                                            break;

                                        case 186:
                                            entry = 5;
                                            break;

                                        default:
                                            selector = -27;
                                            break;
                                    }
                                    break;

                                case -183:
                                    selector = -26;
                                    break;

                                case -182:
                                    route = lvmxrj.dykfqh(8);
                                    selector = -28;
                                    break;

                                case -181:
                                    entry = 6;
                                    break;

                                default:
                                    selector = lvmurj.awpm(113);
                                    break;
                            }
                        }
                    }
                }

                // A new array per call, so the words ProcessBlock mixes never alias the input
                // bytes.
                return words;
            }
        }

        #endregion
    }
}
