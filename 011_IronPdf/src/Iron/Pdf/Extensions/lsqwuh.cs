/*
 * Computes a fixed-length digest of a byte array with a block hash. The message is padded with a
 * marker byte and its bit length, then split into blocks of uint words, and each block is folded
 * into four running state words by rounds of Boolean mixing, addition and rotation. The digest is
 * the bytes of the four state words in sequence. State lives in instance fields that cppxvg does
 * not reset, so each hash needs a new instance, as lsqwud creates.
 */
using System;
using System.Text;
using Iron.Pdf.Extensions;

namespace Iron.Pdf.Extensions
{
    internal sealed class lsqwuh
    {
        /// <summary>
        /// Additive constants indexed by round number in ProcessBlock.
        /// </summary>
        private readonly uint[] roundConstants;

        /// <summary>
        /// Left-rotation amounts indexed by round number.
        /// </summary>
        private readonly int[] shiftAmounts;

        /// <summary>
        /// stateA to stateD are the running chaining values; ProcessBlock adds each block's result
        /// into them.
        /// </summary>
        private uint stateA;

        private uint stateB;

        private uint stateC;

        private uint stateD;

        /// <summary>
        /// Words of the current block, filled by LoadBlock and read by ProcessBlock through
        /// wordIndex.
        /// </summary>
        private readonly uint[] blockWords;

        /// <summary>
        /// Set by cppxvg and read by PadMessage, so padding must follow the assignment.
        /// </summary>
        private byte[] message;

        /// <summary>
        /// The text is UTF-8 encoded, so equal strings give equal bytes on every platform.
        /// </summary>
        public byte[] cppxvf(string text)
        {
            return cppxvg(Encoding.UTF8.GetBytes(text));
        }

        public byte[] cppxvg(byte[] data)
        {
            message = data;
            var padded = PadMessage();
            // Converts the padded byte length to a word count; dividing that by the words per
            // block gives the number of blocks.
            uint wordCount = (uint)(padded.Length * lsqwxx.tlaolf(56)) /
                             (uint)lsqwxx.tlaolf(48);
            for (uint i = (uint)lsqwxx.tlaolf(1);
                 i < wordCount / (uint)lsqwxx.tlaolf(52);
                 i += (uint)lsqwxx.tlaolf(0))
            {
                // Blocks must be processed in order, because each starts from the state the
                // previous one left.
                LoadBlock(padded, i);
                ProcessBlock();
            }

            var digest = new byte[lsqwxx.tlaolf(52)];
            // BitConverter.GetBytes uses machine byte order, so the digest bytes follow the
            // platform's endianness.
            Array.Copy(BitConverter.GetBytes(stateA), lsqwxx.tlaolf(1),
                digest, lsqwxx.tlaolf(1), lsqwxx.tlaolf(37));
            Array.Copy(BitConverter.GetBytes(stateB), lsqwxx.tlaolf(1),
                digest, lsqwxx.tlaolf(37), lsqwxx.tlaolf(37));
            Array.Copy(BitConverter.GetBytes(stateC), lsqwxx.tlaolf(1),
                digest, lsqwxx.tlaolf(56), lsqwxx.tlaolf(37));
            Array.Copy(BitConverter.GetBytes(stateD), lsqwxx.tlaolf(1),
                digest, lsqwxx.tlaolf(46), lsqwxx.tlaolf(37));
            return digest;
        }

        /// <summary>
        /// Works on local copies and adds them back at the end, so a block's result is combined
        /// with the prior state rather than replacing it.
        /// </summary>
        private void ProcessBlock()
        {
            uint first = stateA;
            uint second = stateB;
            uint third = stateC;
            uint fourth = stateD;
            uint mixed = (uint)lsqwxx.tlaolf(1);
            int wordIndex = lsqwxx.tlaolf(1);
            for (int i = lsqwxx.tlaolf(1);
                 i < lsqwxx.tlaolf(7);
                 i += lsqwxx.tlaolf(0))
            {
                // The range of the round index selects one of four mixing functions and a
                // word-selection rule; a round that matches no range reuses the previous mixed
                // value and wordIndex.
                if (i >= lsqwxx.tlaolf(1) &&
                    i <= lsqwxx.tlaolf(20))
                {
                    mixed = (second & third) | (~second & fourth);
                    wordIndex = i;
                }
                else if (i >= lsqwxx.tlaolf(52) &&
                         i <= lsqwxx.tlaolf(120))
                {
                    mixed = (second & fourth) | (third & ~fourth);
                    wordIndex = ((lsqwxx.tlaolf(2) * i) +
                                 lsqwxx.tlaolf(0)) %
                                lsqwxx.tlaolf(52);
                }
                else if (i >= lsqwxx.tlaolf(48) &&
                         i <= lsqwxx.tlaolf(25))
                {
                    mixed = second ^ third ^ fourth;
                    wordIndex = ((lsqwxx.tlaolf(5) * i) +
                                 lsqwxx.tlaolf(2)) %
                                lsqwxx.tlaolf(52);
                }
                else if (i >= lsqwxx.tlaolf(130) &&
                         i <= lsqwxx.tlaolf(138))
                {
                    mixed = third ^ (second | ~fourth);
                    wordIndex = lsqwxx.tlaolf(38) * i %
                                lsqwxx.tlaolf(52);
                }

                // The registers shift one place each round: fourth takes third, third takes
                // second, first takes the old fourth, and only second receives the new rotated
                // sum.
                uint previousFourth = fourth;
                fourth = third;
                third = second;
                uint rotated = first + mixed + roundConstants[i] +
                               blockWords[wordIndex];
                // A left shift ORed with the complementary right shift forms a rotation; the masks
                // keep both shift counts in range.
                rotated = (rotated << (shiftAmounts[i] &
                                       lsqwxx.tlaolf(120))) |
                          (rotated >> ((lsqwxx.tlaolf(48)) -
                                       shiftAmounts[i] &
                                       lsqwxx.tlaolf(120)));
                second += rotated;
                first = previousFourth;
            }

            stateA += first;
            stateB += second;
            stateC += third;
            stateD += fourth;
        }

        private void LoadBlock(byte[] data, uint blockIndex)
        {
            // Turns the block number into a byte offset in data.
            blockIndex = blockIndex << lsqwxx.tlaolf(9);
            for (uint i = (uint)lsqwxx.tlaolf(1);
                 i < (uint)lsqwxx.tlaolf(137);
                 i += (uint)lsqwxx.tlaolf(37))
            {
                // Each word is built from the byte at offset i, kept unshifted in the low bits,
                // and three bytes at further offsets shifted higher; i steps by a byte stride and
                // is shifted down to give the word index.
                blockWords[i >> lsqwxx.tlaolf(4)] =
                    (uint)data[
                            (int)blockIndex + (int)i +
                            lsqwxx.tlaolf(5)] <<
                    lsqwxx.tlaolf(3) |
                    (uint)data[
                            (int)blockIndex + (int)i +
                            lsqwxx.tlaolf(4)] <<
                    lsqwxx.tlaolf(52) |
                    (uint)data[
                            (int)blockIndex + (int)i +
                            lsqwxx.tlaolf(0)] <<
                    lsqwxx.tlaolf(56) |
                    data[(int)blockIndex + (int)i];
            }
        }

        /// <summary>
        /// Computes how many pad bits bring the length to a block boundary, leaving room for the
        /// length field; when that count is zero, a full block's worth is used instead.
        /// </summary>
        private byte[] PadMessage()
        {
            int remainder =
                (lsqwxx.tlaolf(1319) -
                 ((message.Length * lsqwxx.tlaolf(56)) %
                  lsqwxx.tlaolf(54)));
            uint padBits = (uint)((remainder + lsqwxx.tlaolf(54)) %
                                  lsqwxx.tlaolf(54));
            padBits = padBits <= 0U ? (uint)lsqwxx.tlaolf(54) : padBits;
            uint totalLength =
                (uint)((message.Length + (long)(ulong)(padBits /
                    (uint)lsqwxx.tlaolf(56)) +
                        lsqwxx.tlaolf(56)));
            // bitLength is computed in ulong, so it cannot overflow int for large messages.
            var bitLength = (ulong)message.Length * (ulong)lsqwxx.tlaolf(56);
            var padded = new byte[(int)totalLength];
            for (int i = lsqwxx.tlaolf(1);
                 i < message.Length;
                 i += lsqwxx.tlaolf(0))
                padded[i] = message[i];
            // The marker is ORed into the first byte after the message; the new array is
            // zero-filled, so this sets exactly the marker bits.
            ref byte marker = ref padded[message.Length];
            marker = (byte)(marker | lsqwxx.tlaolf(185));
            // Writes bitLength into the trailing bytes, lowest byte first: at the starting j the
            // shift is zero and the byte goes to totalLength minus j, and each later j places the
            // next higher byte one position on.
            for (int j = lsqwxx.tlaolf(56);
                 j > lsqwxx.tlaolf(1);
                 j -= lsqwxx.tlaolf(0))
                padded[(long)(ulong)totalLength - j] =
                    (byte)(
                        (long)(bitLength >>
                               (((lsqwxx.tlaolf(56)) - j) *
                                lsqwxx.tlaolf(56) &
                                lsqwxx.tlaolf(138))) &
                        lsqwxx.tlaolf(331));

            return padded;
        }
    }
}
