/*
 * Computes a fixed-size digest. The message is padded with a marker byte and its bit length and
 * split into blocks, and each block is folded into four 32-bit state words by a round loop. uvhpxz
 * runs PadMessage, then LoadBlock and TransformBlock for each block, and finally copies the state
 * words into the result. The state, block buffer and message are instance fields, so one instance
 * must not be used by two callers at once.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Iron.Pdf.Extensions
{
    // 128-bit message digest.
    internal sealed class vmgekd
    {
        /// <summary>
        /// These are the per-round additive constants and rotation amounts, both indexed by round
        /// number in TransformBlock.
        /// </summary>
        private readonly uint[] roundConstants;
        private readonly int[] shiftAmounts;
        /// <summary>
        /// These are the running state words. TransformBlock adds each block's result into them,
        /// and uvhpxz writes them out at the end.
        /// </summary>
        private uint stateA;
        private uint stateB;
        private uint stateC;
        private uint stateD;
        private readonly uint[] block;
        private byte[] message;

        public byte[] uvhpxy(string message) => uvhpxz(Encoding.UTF8.GetBytes(message));

        public byte[] uvhpxz(byte[] message)
        {
            this.message = message;
            byte[] padded = PadMessage();
            // Derives the number of words and then blocks from the padded length, which relies on
            // PadMessage producing a whole number of blocks.
            uint n = (uint)(padded.Length * vmgely.dkqlko(19)) / (uint)vmgely.dkqlko(35);
            for (uint i = (uint)vmgely.dkqlko(1); i < n / (uint)vmgely.dkqlko(37); i += (uint)vmgely.dkqlko(0))
            {
                LoadBlock(padded, i);
                TransformBlock();
            }
            byte[] hash = new byte[vmgely.dkqlko(37)];
            // Each state word goes through BitConverter, so the byte order within each word
            // follows the platform's endianness.
            Array.Copy(BitConverter.GetBytes(stateA), vmgely.dkqlko(1), hash, vmgely.dkqlko(1), vmgely.dkqlko(8));
            Array.Copy(BitConverter.GetBytes(stateB), vmgely.dkqlko(1), hash, vmgely.dkqlko(8), vmgely.dkqlko(8));
            Array.Copy(BitConverter.GetBytes(stateC), vmgely.dkqlko(1), hash, vmgely.dkqlko(19), vmgely.dkqlko(8));
            Array.Copy(BitConverter.GetBytes(stateD), vmgely.dkqlko(1), hash, vmgely.dkqlko(10), vmgely.dkqlko(8));
            return hash;
        }

        private void TransformBlock()
        {
            uint a = stateA;
            uint b = stateB;
            uint c = stateC;
            uint d = stateD;
            uint f = (uint)vmgely.dkqlko(1);
            int g = vmgely.dkqlko(1);
            // The rounds are split into index ranges. Each range uses its own bitwise mix of b, c
            // and d and its own rule for choosing which block word g is read.
            for (int i = vmgely.dkqlko(1); i < vmgely.dkqlko(125); i += vmgely.dkqlko(0))
            {
                if (i >= vmgely.dkqlko(1) && i <= vmgely.dkqlko(20))
                {
                    f = (b & c) | (~b & d);
                    g = i;
                }
                else if (i >= vmgely.dkqlko(37) && i <= vmgely.dkqlko(103))
                {
                    f = (b & d) | (c & ~d);
                    g = (vmgely.dkqlko(2) * i + vmgely.dkqlko(0)) % vmgely.dkqlko(37);
                }
                else if (i >= vmgely.dkqlko(35) && i <= vmgely.dkqlko(25))
                {
                    f = b ^ c ^ d;
                    g = (vmgely.dkqlko(4) * i + vmgely.dkqlko(2)) % vmgely.dkqlko(37);
                }
                else if (i >= vmgely.dkqlko(113) && i <= vmgely.dkqlko(124))
                {
                    f = c ^ (b | ~d);
                    g = vmgely.dkqlko(68) * i % vmgely.dkqlko(37);
                }
                // Rotates the working words: d takes c, c takes b, and a takes the old d, while b
                // gains the rotated sum. This spreads each round's effect across all four words.
                uint temp = d; d = c; c = b;
                uint newVal = a + f + roundConstants[i] + block[g];
                // Builds a left rotation from two shifts, and the masks keep each shift count in
                // range.
                newVal = (newVal << (shiftAmounts[i] & vmgely.dkqlko(103))) | (newVal >> ((vmgely.dkqlko(35) - shiftAmounts[i]) & vmgely.dkqlko(103)));
                b = b + newVal;
                a = temp;
            }
            // Adds the round results into the running state, so each block builds on all the
            // blocks before it.
            stateA += a; stateB += b; stateC += c; stateD += d;
        }

        private void LoadBlock(byte[] x, uint k)
        {
            // Converts the block number into a byte offset within the padded message.
            k = k << vmgely.dkqlko(7);
            // Each word is assembled by shifting and OR-ing four bytes of the block; the byte at k
            // + i goes in unshifted, into the lowest bits.
            for (uint i = (uint)vmgely.dkqlko(1); i < (uint)vmgely.dkqlko(123); i += (uint)vmgely.dkqlko(8))
                block[(int)(i >> vmgely.dkqlko(5))] = (uint)x[(int)k + ((int)i + vmgely.dkqlko(4))] << vmgely.dkqlko(3)
                    | (uint)x[(int)k + ((int)i + vmgely.dkqlko(5))] << vmgely.dkqlko(37)
                    | (uint)x[(int)k + ((int)i + vmgely.dkqlko(0))] << vmgely.dkqlko(19)
                    | x[(int)(k + i)];
        }

        private byte[] PadMessage()
        {
            // The pad size is chosen so that the message, padding and trailing length field fill
            // whole blocks. A zero result is replaced by a full pad, so padding is always added.
            int n = vmgely.dkqlko(1281) - message.Length * vmgely.dkqlko(19) % vmgely.dkqlko(39);
            uint padBits = (uint)((n + vmgely.dkqlko(39)) % vmgely.dkqlko(39));
            if (padBits == 0) padBits = (uint)vmgely.dkqlko(39);
            uint l = (uint)(message.Length + (long)(ulong)(padBits / (uint)vmgely.dkqlko(19)) + vmgely.dkqlko(19));
            ulong bitLength = (ulong)message.Length * (ulong)vmgely.dkqlko(19);
            byte[] padded = new byte[(int)l];
            for (int i = vmgely.dkqlko(1); i < message.Length; i += vmgely.dkqlko(0)) padded[i] = message[i];
            // Sets a fixed bit pattern in the first byte after the message. The remaining padding
            // bytes stay zero from allocation.
            padded[message.Length] |= (byte)vmgely.dkqlko(167);
            // Writes the original length in bits into the last bytes of the padded message,
            // shifting bitLength and masking one byte per iteration.
            for (int i = vmgely.dkqlko(19); i > vmgely.dkqlko(1); i -= vmgely.dkqlko(0))
                padded[(long)l - i] = (byte)((long)(bitLength >> (((vmgely.dkqlko(19) - i) * vmgely.dkqlko(19)) & vmgely.dkqlko(124))) & vmgely.dkqlko(33));
            return padded;
        }
    }
}
