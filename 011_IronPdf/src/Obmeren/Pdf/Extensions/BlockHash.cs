using System;
using System.Text;

namespace Obmeren.Pdf.Extensions
{
    /// <summary>
    /// Block hash over padded input: four 32-bit state words are mixed once per block. The state
    /// lives in fields that persist between calls, so results depend on any earlier use of the same
    /// instance.
    /// </summary>
    internal sealed class BlockHash
    {
        private readonly uint[] roundConstants;
        private readonly int[] shiftAmounts;
        private uint stateA;
        private uint stateB;
        private uint stateC;
        private uint stateD;
        private readonly uint[] blockWords;
        private byte[] input;

        public byte[] ComputeHash(string text) => ComputeHash(Encoding.UTF8.GetBytes(text));

        public byte[] ComputeHash(byte[] data)
        {
            input = data;
            byte[] padded = Pad();
            // Converts the padded byte length to a word count. The block count then divides by
            // words per block.
            uint wordCount = (uint)(padded.Length * NumberTable.Int32At(20)) / (uint)NumberTable.Int32At(51);
            for (uint block = (uint)NumberTable.Int32At(1); block < wordCount / (uint)NumberTable.Int32At(58); block += (uint)NumberTable.Int32At(0))
            {
                LoadBlock(padded, block);
                ProcessBlock();
            }

            var digest = new byte[NumberTable.Int32At(58)];
            // Each state word is copied into its own slice of the digest, in A-B-C-D order.
            // Changing the order changes every fingerprint.
            Array.Copy(BitConverter.GetBytes(stateA), NumberTable.Int32At(1), digest, NumberTable.Int32At(1), NumberTable.Int32At(19));
            Array.Copy(BitConverter.GetBytes(stateB), NumberTable.Int32At(1), digest, NumberTable.Int32At(19), NumberTable.Int32At(19));
            Array.Copy(BitConverter.GetBytes(stateC), NumberTable.Int32At(1), digest, NumberTable.Int32At(20), NumberTable.Int32At(19));
            Array.Copy(BitConverter.GetBytes(stateD), NumberTable.Int32At(1), digest, NumberTable.Int32At(10), NumberTable.Int32At(19));
            return digest;
        }

        private void ProcessBlock()
        {
            uint a = stateA;
            uint b = stateB;
            uint c = stateC;
            uint d = stateD;
            uint mix = (uint)NumberTable.Int32At(1);
            int wordIndex = NumberTable.Int32At(1);
            for (int round = NumberTable.Int32At(1); round < NumberTable.Int32At(22); round += NumberTable.Int32At(0))
            {
                // The round range picks the mixing function and the order in which block words are
                // read. A round outside every range reuses the previous round's function and
                // index.
                if (round >= NumberTable.Int32At(1) && round <= NumberTable.Int32At(21))
                {
                    mix = b & c | ~b & d;
                    wordIndex = round;
                }
                else if (round >= NumberTable.Int32At(58) && round <= NumberTable.Int32At(148))
                {
                    mix = b & d | c & ~d;
                    wordIndex = (NumberTable.Int32At(2) * round + NumberTable.Int32At(0)) % NumberTable.Int32At(58);
                }
                else if (round >= NumberTable.Int32At(51) && round <= NumberTable.Int32At(28))
                {
                    mix = b ^ c ^ d;
                    wordIndex = (NumberTable.Int32At(5) * round + NumberTable.Int32At(2)) % NumberTable.Int32At(58);
                }
                else if (round >= NumberTable.Int32At(153) && round <= NumberTable.Int32At(106))
                {
                    mix = c ^ (b | ~d);
                    wordIndex = NumberTable.Int32At(47) * round % NumberTable.Int32At(58);
                }

                // Rotates the four working words: d becomes c, c becomes b, and a takes the old d.
                // Only b gets the new sum, so the order of these assignments matters.
                uint previousD = d;
                d = c;
                c = b;
                uint sum = a + mix + roundConstants[round] + blockWords[wordIndex];
                // Rotate left by the round's shift, built as a shift-left ORed with the matching
                // shift-right. Masking the counts keeps both in range.
                sum = sum << (shiftAmounts[round] & NumberTable.Int32At(148)) | sum >> (NumberTable.Int32At(51) - shiftAmounts[round] & NumberTable.Int32At(148));
                b += sum;
                a = previousD;
            }

            // Adding the block result onto the state, not replacing it, chains each block to the
            // ones before it.
            stateA += a;
            stateB += b;
            stateC += c;
            stateD += d;
        }

        /// <summary>
        /// Assembles each word from four bytes, lowest address in the low byte (little-endian). The
        /// block number is shifted into a byte offset first.
        /// </summary>
        private void LoadBlock(byte[] data, uint block)
        {
            block = block << NumberTable.Int32At(8);
            for (uint i = (uint)NumberTable.Int32At(1); i < (uint)NumberTable.Int32At(159); i += (uint)NumberTable.Int32At(19))
            {
                blockWords[(int)(i >> NumberTable.Int32At(4))] =
                    (uint)data[(int)block + ((int)i + NumberTable.Int32At(5))] << NumberTable.Int32At(3) |
                    (uint)data[(int)block + ((int)i + NumberTable.Int32At(4))] << NumberTable.Int32At(58) |
                    (uint)data[(int)block + ((int)i + NumberTable.Int32At(0))] << NumberTable.Int32At(20) |
                    data[(int)(block + i)];
            }
        }

        /// <summary>
        /// Pads so the total length fits the block size. A marker byte follows the data and the bit
        /// length fills the final bytes.
        /// </summary>
        private byte[] Pad()
        {
            int remainder = NumberTable.Int32At(1315) - input.Length * NumberTable.Int32At(20) % NumberTable.Int32At(60);
            uint padBits = (uint)((remainder + NumberTable.Int32At(60)) % NumberTable.Int32At(60));
            // A zero remainder still adds a full pad, so the marker and length always have room.
            if (padBits == 0u)
                padBits = (uint)NumberTable.Int32At(60);
            uint length = (uint)(input.Length + (long)(padBits / (uint)NumberTable.Int32At(20)) + NumberTable.Int32At(20));
            ulong bitLength = (ulong)input.Length * (ulong)NumberTable.Int32At(20);

            var padded = new byte[(int)length];
            for (int i = NumberTable.Int32At(1); i < input.Length; i += NumberTable.Int32At(0))
                padded[i] = input[i];
            // Ors the marker into the first byte after the data. That byte is always zero in the
            // new array.
            padded[input.Length] = (byte)(padded[input.Length] | NumberTable.Int32At(202));
            // Writes the bit length one byte at a time into the tail, taking successive 8-bit
            // slices of the length.
            for (int i = NumberTable.Int32At(20); i > NumberTable.Int32At(1); i -= NumberTable.Int32At(0))
                padded[(long)length - i] = (byte)((long)(bitLength >> ((NumberTable.Int32At(20) - i) * NumberTable.Int32At(20) & NumberTable.Int32At(106))) & NumberTable.Int32At(55));
            return padded;
        }
    }
}
