/*
 * Computes a fixed-length digest of a string or byte array by folding padded input blocks into
 * four 32-bit state words. ComputeHash stores the input in message, PadMessage builds a padded
 * copy that ends with the scaled input length, and for each block LoadBlock fills blockWords
 * before ProcessBlock mixes them into stateA to stateD. The four state words are then written out
 * back to back as the result. All of this state lives in instance fields, and ComputeHash does not
 * reset stateA to stateD, so a call's result also depends on whatever earlier calls on the same
 * instance left behind.
 */
using System;
using System.Text;

#nullable disable
namespace Iron.Pdf.Extensions
{
    internal sealed class KeyDigest
    {
        /// <summary>
        /// Per-round additive constants, indexed by the round counter in ProcessBlock.
        /// </summary>
        private readonly uint[] roundConstants;
        /// <summary>
        /// Per-round rotation distances, also indexed by the round counter; each one is masked
        /// before it is used as a shift count.
        /// </summary>
        private readonly int[] shiftAmounts;
        /// <summary>
        /// Running chaining state: ProcessBlock adds each block's result into these words, and
        /// ComputeHash serializes them in the order A, B, C, D.
        /// </summary>
        private uint stateA;
        private uint stateB;
        private uint stateC;
        private uint stateD;
        /// <summary>
        /// Words of the block being processed: LoadBlock writes them and ProcessBlock reads them
        /// through the index it computes for each round.
        /// </summary>
        private readonly uint[] blockWords;
        private byte[] message;

        /// <summary>
        /// Text is encoded as UTF-8 first, so the digest of a string does not depend on the
        /// platform's default code page.
        /// </summary>
        public byte[] ComputeHash(string text) => this.ComputeHash(Encoding.UTF8.GetBytes(text));

        public byte[] ComputeHash(byte[] data)
        {
            // PadMessage reads the input from this field rather than from a parameter, so this
            // assignment has to come first.
            this.message = data;
            byte[] padded = this.PadMessage();
            // The padded length is scaled by one constant and divided by another, and the loop
            // condition divides it once more to get the number of blocks to process.
            uint num1 = ((uint)padded.Length * (uint)xgmids.lbclbx(20)) / (uint)xgmids.lbclbx(53);
            uint blockIndex = (uint)xgmids.lbclbx(1);
            // Blocks run in ascending order because each ProcessBlock call starts from the state
            // the previous block left.
            while (blockIndex < num1 / (uint)xgmids.lbclbx(55))
            {
                this.LoadBlock(padded, blockIndex);
                this.ProcessBlock();
                blockIndex += (uint)xgmids.lbclbx(0);
            }
            // BitConverter.GetBytes uses the machine's byte order, so the byte order inside each
            // four-byte group of the output follows the platform.
            byte[] destinationArray = new byte[xgmids.lbclbx(55)];
            Array.Copy((Array)BitConverter.GetBytes(this.stateA), xgmids.lbclbx(1), (Array)destinationArray, xgmids.lbclbx(1), xgmids.lbclbx(19));
            Array.Copy((Array)BitConverter.GetBytes(this.stateB), xgmids.lbclbx(1), (Array)destinationArray, xgmids.lbclbx(19), xgmids.lbclbx(19));
            Array.Copy((Array)BitConverter.GetBytes(this.stateC), xgmids.lbclbx(1), (Array)destinationArray, xgmids.lbclbx(20), xgmids.lbclbx(19));
            Array.Copy((Array)BitConverter.GetBytes(this.stateD), xgmids.lbclbx(1), (Array)destinationArray, xgmids.lbclbx(10), xgmids.lbclbx(19));
            return destinationArray;
        }

        private void ProcessBlock()
        {
            // Rounds work on local copies, and the state fields are only updated once all rounds
            // have finished.
            uint a = this.stateA;
            uint b = this.stateB;
            uint c = this.stateC;
            uint d = this.stateD;
            uint num1 = (uint)xgmids.lbclbx(1);
            int index1 = xgmids.lbclbx(1);
            for (int index2 = xgmids.lbclbx(1); index2 < xgmids.lbclbx(22); index2 += xgmids.lbclbx(0))
            {
                // The range the round counter falls in chooses the mixing function and the word
                // index. The first range reads the block words in order, while the others permute
                // them with multiply-add-modulo formulas. For a counter outside every range, num1
                // and index1 keep the values from the previous round.
                if (index2 >= xgmids.lbclbx(1) && index2 <= xgmids.lbclbx(21))
                {
                    num1 = (uint)((int)(b & c) | (int)~b & (int)d);
                    index1 = index2;
                }
                else if (index2 >= xgmids.lbclbx(55) && index2 <= xgmids.lbclbx(124))
                {
                    num1 = (uint)((int)(b & d) | (int)c & (int)~d);
                    index1 = (xgmids.lbclbx(2) * index2 + xgmids.lbclbx(0)) % xgmids.lbclbx(55);
                }
                else if (index2 >= xgmids.lbclbx(53) && index2 <= xgmids.lbclbx(28))
                {
                    num1 = b ^ c ^ d;
                    index1 = (xgmids.lbclbx(5) * index2 + xgmids.lbclbx(2)) % xgmids.lbclbx(55);
                }
                else if (index2 >= xgmids.lbclbx(129) && index2 <= xgmids.lbclbx(87))
                {
                    num1 = c ^ (b | ~d);
                    index1 = xgmids.lbclbx(99) * index2 % xgmids.lbclbx(55);
                }
                // The registers rotate roles: old d becomes the new a, c moves to d, b moves to c,
                // and b takes the newly rotated sum.
                uint num2 = d;
                d = c;
                c = b;
                uint num5 = a + num1 + this.roundConstants[index2] + this.blockWords[index1];
                // Left rotation built from a left shift ORed with a right shift by the
                // complementary distance, with both counts masked to stay within the word width.
                uint num7 = num5 << (this.shiftAmounts[index2] & xgmids.lbclbx(124)) | num5 >> (xgmids.lbclbx(53) - this.shiftAmounts[index2] & xgmids.lbclbx(124));
                b += num7;
                a = num2;
            }
            // The round results are added onto the incoming state rather than replacing it, so
            // every block's output depends on all the blocks before it.
            this.stateA += a;
            this.stateB += b;
            this.stateC += c;
            this.stateD += d;
        }

        private void LoadBlock(byte[] padded, uint blockIndex)
        {
            // A left shift turns the block number into the byte offset where the block starts.
            blockIndex <<= xgmids.lbclbx(8);
            // Each step packs consecutive bytes into one word, with the byte at the lowest offset
            // in the lowest bits; index >> shift turns the byte offset into the word slot.
            for (uint index = (uint)xgmids.lbclbx(1); index < (uint)xgmids.lbclbx(135); index += (uint)xgmids.lbclbx(19))
                this.blockWords[(int)(index >> xgmids.lbclbx(4))] = (uint)((int)padded[(int)blockIndex + ((int)index + xgmids.lbclbx(5))] << xgmids.lbclbx(3) | (int)padded[(int)blockIndex + ((int)index + xgmids.lbclbx(4))] << xgmids.lbclbx(55) | (int)padded[(int)blockIndex + ((int)index + xgmids.lbclbx(0))] << xgmids.lbclbx(20) | (int)padded[(int)(blockIndex + index)]);
        }

        private byte[] PadMessage()
        {
            // The number of padding units comes from the message length scaled and reduced modulo
            // a block-sized constant, and is then wrapped back into range.
            int num1 = xgmids.lbclbx(1281) - this.message.Length * xgmids.lbclbx(20) % xgmids.lbclbx(57);
            uint num2 = (uint)((num1 + xgmids.lbclbx(57)) % xgmids.lbclbx(57));
            // Padding is never zero: when the length already fits exactly, a full extra unit is
            // added, so there is always room for the marker byte.
            if (num2 == 0U)
                num2 = (uint)xgmids.lbclbx(57);
            uint length = (uint)(this.message.Length + (long)(ulong)(num2 / (uint)xgmids.lbclbx(20)) + xgmids.lbclbx(20));
            // The scaled length is computed in 64 bits so that large inputs do not overflow before
            // their bytes are written into the tail.
            ulong num3 = (ulong)this.message.Length * (ulong)xgmids.lbclbx(20);
            byte[] numArray = new byte[(int)length];
            for (int index = xgmids.lbclbx(1); index < this.message.Length; index += xgmids.lbclbx(0))
                numArray[index] = this.message[index];
            // The marker is ORed into the first byte after the message; the array is newly
            // allocated, so that byte starts at zero.
            ref byte local1 = ref numArray[this.message.Length];
            local1 = (byte)((uint)local1 | (uint)xgmids.lbclbx(168));
            // Writes the scaled length into the final bytes. The largest index gives the earliest
            // position and a shift of zero, so the lowest-order byte comes first.
            for (int index = xgmids.lbclbx(20); index > xgmids.lbclbx(1); index -= xgmids.lbclbx(0))
                numArray[(long)(ulong)length - (long)index] = (byte)((long)(num3 >> ((xgmids.lbclbx(20) - index) * xgmids.lbclbx(20) & xgmids.lbclbx(87))) & xgmids.lbclbx(51));
            return numArray;
        }
    }
}
