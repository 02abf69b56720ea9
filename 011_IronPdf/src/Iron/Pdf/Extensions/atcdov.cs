/*
 * Computes a fixed-length digest of a string or byte array in the MD5 style. The input is padded
 * and split into blocks, and each block is folded into four running 32-bit state words by a round
 * loop. The state words are then written out as the result. sumatk encodes text as UTF-8 and
 * passes it to sumatl, which runs padding, block loading and block processing in that order. The
 * message, block words and state all live in instance fields, so calls on one instance must not
 * overlap.
 */
using System;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Keeps per-call working data in fields: the input message, the words of the current block,
    /// and the four chaining words that each block updates.
    /// </summary>
    internal sealed class atcdov
    {
        /// <summary>
        /// Per-step additive constants, indexed by the step counter i in ProcessBlock.
        /// </summary>
        private readonly uint[] sineTable;
        /// <summary>
        /// Per-step left-rotation counts; they are masked before use so every rotation stays inside
        /// a 32-bit word.
        /// </summary>
        private readonly int[] shiftAmounts;
        /// <summary>
        /// First of four chaining words. Each processed block adds its final working values into
        /// these, and sumatl writes them out in the order A, B, C, D.
        /// </summary>
        private uint stateA;
        private uint stateB;
        private uint stateC;
        private uint stateD;
        /// <summary>
        /// Words of the block most recently loaded by LoadBlock; ProcessBlock reads them through
        /// the computed word index.
        /// </summary>
        private readonly uint[] blockWords;
        /// <summary>
        /// Input being hashed; sumatl sets it and PadMessage reads it.
        /// </summary>
        private byte[] message;

        /// <summary>
        /// Hashes the UTF-8 bytes of text; a null text makes Encoding.GetBytes throw
        /// ArgumentNullException.
        /// </summary>
        public byte[] sumatk(string text)
        {
            return sumatl(Encoding.UTF8.GetBytes(text));
        }

        public byte[] sumatl(byte[] data)
        {
            message = data;

            var padded = PadMessage();
            {
                // Derives a word count from the padded byte length; the loop then runs once for
                // each whole block of words.
                var wordCount = (uint)(padded.Length * atcdth.fcrhsa(86)) / (uint)atcdth.fcrhsa(42);

                // Blocks are handled in ascending order, because each block's result feeds the
                // next one through the state words.
                for (var block = (uint)atcdth.fcrhsa(0); block < wordCount / (uint)atcdth.fcrhsa(82); block += (uint)atcdth.fcrhsa(1))
                {
                    // LoadBlock must run first so that blockWords holds this block before
                    // ProcessBlock mixes it in.
                    LoadBlock(padded, block);
                    ProcessBlock();
                }
            }

            var result = new byte[atcdth.fcrhsa(82)];

            // BitConverter follows the machine's byte order, so the output bytes of each state
            // word match the platform's endianness.
            Array.Copy(BitConverter.GetBytes(stateA), atcdth.fcrhsa(0), result, atcdth.fcrhsa(0), atcdth.fcrhsa(21));
            Array.Copy(BitConverter.GetBytes(stateB), atcdth.fcrhsa(0), result, atcdth.fcrhsa(21), atcdth.fcrhsa(21));
            Array.Copy(BitConverter.GetBytes(stateC), atcdth.fcrhsa(0), result, atcdth.fcrhsa(86), atcdth.fcrhsa(21));
            Array.Copy(BitConverter.GetBytes(stateD), atcdth.fcrhsa(0), result, atcdth.fcrhsa(31), atcdth.fcrhsa(21));

            return result;
        }

        /// <summary>
        /// Works on copies of the four state words, runs the step loop over them, then adds the
        /// copies back, so earlier blocks still influence the result.
        /// </summary>
        private void ProcessBlock()
        {
            var workA = stateA;
            var workB = stateB;
            var workC = stateC;
            var workD = stateD;
            var mixed = (uint)atcdth.fcrhsa(0);
            var wordIndex = atcdth.fcrhsa(0);
            for (var i = atcdth.fcrhsa(0); i < atcdth.fcrhsa(150); i += atcdth.fcrhsa(1))
            {
                // The step index selects one of four boolean functions and a word-selection rule.
                // Only the matching branch sets mixed and wordIndex; if no branch matches, the
                // values from the previous step carry over.
                if ((i >= atcdth.fcrhsa(0)) && (i <= atcdth.fcrhsa(38)))
                {
                    // Takes bits of C where B is set and bits of D elsewhere; block words are used
                    // in their natural order.
                    mixed = (workB & workC) | (~workB & workD);
                    wordIndex = i;
                }
                else if ((i >= atcdth.fcrhsa(82)) && (i <= atcdth.fcrhsa(23)))
                {
                    mixed = (workB & workD) | (workC & ~workD);
                    wordIndex = ((atcdth.fcrhsa(6) * i) + atcdth.fcrhsa(1)) % atcdth.fcrhsa(82);
                }
                else if ((i >= atcdth.fcrhsa(42)) && (i <= atcdth.fcrhsa(45)))
                {
                    mixed = workB ^ workC ^ workD;
                    wordIndex = ((atcdth.fcrhsa(4) * i) + atcdth.fcrhsa(6)) % atcdth.fcrhsa(82);
                }
                else if ((i >= atcdth.fcrhsa(71)) && (i <= atcdth.fcrhsa(106)))
                {
                    mixed = workC ^ (workB | ~workD);
                    wordIndex = (atcdth.fcrhsa(61) * i) % atcdth.fcrhsa(82);
                }

                // Rotates the four working words by one place. The new B is the old B plus a
                // rotated sum of the old A, the mixed value, a constant and a block word.
                var previousD = workD;
                workD = workC;
                workC = workB;
                var rotated = workA + mixed + sineTable[i] + blockWords[wordIndex];
                // Left-rotates the sum by this step's shift amount, built from a left shift OR'd
                // with the complementary right shift on the unsigned value.
                rotated = (rotated << (shiftAmounts[i] & atcdth.fcrhsa(23))) | (rotated >> (atcdth.fcrhsa(42) - shiftAmounts[i] & atcdth.fcrhsa(23)));
                workB += rotated;
                workA = previousD;
            }

            stateA += workA;
            stateB += workB;
            stateC += workC;
            stateD += workD;
        }

        /// <summary>
        /// Assembles each block word from four buffer bytes, with the lowest-addressed byte as the
        /// least significant, starting at the block's byte offset.
        /// </summary>
        private void LoadBlock(byte[] buffer, uint blockIndex)
        {
            // Turns the block number into a byte offset with a shift.
            blockIndex = blockIndex << atcdth.fcrhsa(12);
            for (var i = (uint)atcdth.fcrhsa(0); i < (uint)atcdth.fcrhsa(149); i += (uint)atcdth.fcrhsa(21))
            {
                blockWords[(int)(i >> atcdth.fcrhsa(5))] =
                    (uint)buffer[(int)(blockIndex + ((int)i + atcdth.fcrhsa(4)))] << atcdth.fcrhsa(7) |
                    (uint)buffer[(int)(blockIndex + ((int)i + atcdth.fcrhsa(5)))] << atcdth.fcrhsa(82) |
                    (uint)buffer[(int)(blockIndex + ((int)i + atcdth.fcrhsa(1)))] << atcdth.fcrhsa(86) |
                    buffer[(int)(blockIndex + i)];
            }
        }

        /// <summary>
        /// Builds the padded copy: the original bytes, a marker byte after them, zero fill, and the
        /// message length in bits stored in the final bytes.
        /// </summary>
        private byte[] PadMessage()
        {
            // Works out how many padding bits are needed for the total length to land at the
            // required position within a block.
            var length = atcdth.fcrhsa(504) - ((message.Length * atcdth.fcrhsa(86)) % atcdth.fcrhsa(84));
            var modLen = (uint)((length + atcdth.fcrhsa(84)) % atcdth.fcrhsa(84));
            // A zero remainder is replaced by the full modulus, so the padding is never empty.
            if (modLen == 0)
            {
                modLen = (uint)atcdth.fcrhsa(84);
            }

            var paddedLength = (uint)(message.Length + (long)(ulong)(modLen / (uint)atcdth.fcrhsa(86)) + atcdth.fcrhsa(86));
            // The bit length is computed as ulong, so large inputs do not overflow before the
            // length is written.
            var bitLength = (ulong)message.Length * (ulong)atcdth.fcrhsa(86);
            var result = new byte[(int)paddedLength];

            for (var i = atcdth.fcrhsa(0); i < message.Length; i += atcdth.fcrhsa(1))
            {
                result[i] = message[i];
            }

            // Sets the marker bits in the first byte after the message.
            result[message.Length] = (byte)(result[message.Length] | atcdth.fcrhsa(181));

            // As i counts down, both the target index and the shift grow, so the bit length is
            // written least significant byte first.
            for (var i = atcdth.fcrhsa(86); i > atcdth.fcrhsa(0); i -= atcdth.fcrhsa(1))
            {
                result[(long)(ulong)paddedLength - i] = (byte)((long)(bitLength >> (((atcdth.fcrhsa(86) - i) * atcdth.fcrhsa(86)) & atcdth.fcrhsa(106))) & atcdth.fcrhsa(331));
            }

            return result;
        }
    }
}
