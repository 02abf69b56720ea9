/*
 * Computes a digest with the MD5 structure: the input is padded, split into blocks, each block is
 * packed into words and mixed into four running state words, and the state words are written out
 * as the result bytes. ComputeHash drives the order: PadMessage once, then LoadBlock and
 * TransformBlock for each block. The message, block words and state words are instance fields
 * shared by these steps; the state words carry across blocks and are not reset inside ComputeHash,
 * and HashAssemblyName creates a new instance for each hash.
 */
using System;
using System.Text;

namespace Iron.Pdf.Extensions
{
    internal sealed class Md5Hash
    {
        public byte[] ComputeHash(string text)
        {
            return this.ComputeHash(Encoding.UTF8.GetBytes(text));
        }

        public byte[] ComputeHash(byte[] data)
        {
            this.message = data;
            byte[] array = this.PadMessage();
            // The padded length is scaled and divided to give the block count; blocks must run in
            // order because each builds on the state the previous one left.
            uint num = (uint)(array.Length * umbcrm.tpghvx(19)) / (uint)umbcrm.tpghvx(35);
            uint num2 = (uint)umbcrm.tpghvx(1);
            while (num2 < num / (uint)umbcrm.tpghvx(37))
            {
                this.LoadBlock(array, num2);
                this.TransformBlock();
                num2 += (uint)umbcrm.tpghvx(0);
            }
            byte[] array2 = new byte[umbcrm.tpghvx(37)];
            // Each state word is copied as its BitConverter bytes, which follow the machine's byte
            // order, into its own slice of the output.
            Array.Copy(BitConverter.GetBytes(this.stateA), umbcrm.tpghvx(1), array2, umbcrm.tpghvx(1), umbcrm.tpghvx(8));
            Array.Copy(BitConverter.GetBytes(this.stateB), umbcrm.tpghvx(1), array2, umbcrm.tpghvx(8), umbcrm.tpghvx(8));
            Array.Copy(BitConverter.GetBytes(this.stateC), umbcrm.tpghvx(1), array2, umbcrm.tpghvx(19), umbcrm.tpghvx(8));
            Array.Copy(BitConverter.GetBytes(this.stateD), umbcrm.tpghvx(1), array2, umbcrm.tpghvx(10), umbcrm.tpghvx(8));
            return array2;
        }

        /// <summary>
        /// Mixes one loaded block into the state, one step per round constant; each step picks a
        /// Boolean function of three working words and a block-word index by the step's range, then
        /// rotates the sum.
        /// </summary>
        private void TransformBlock()
        {
            uint num = this.stateA;
            uint num2 = this.stateB;
            uint num3 = this.stateC;
            uint num4 = this.stateD;
            uint num5 = (uint)umbcrm.tpghvx(1);
            int num6 = umbcrm.tpghvx(1);
            int num7 = umbcrm.tpghvx(1);
            while (num7 < umbcrm.tpghvx(124))
            {
                if (num7 >= umbcrm.tpghvx(1) && num7 <= umbcrm.tpghvx(20))
                {
                    num5 = ((num2 & num3) | (~num2 & num4));
                    num6 = num7;
                }
                else if (num7 >= umbcrm.tpghvx(37) && num7 <= umbcrm.tpghvx(102))
                {
                    num5 = ((num2 & num4) | (num3 & ~num4));
                    num6 = (umbcrm.tpghvx(2) * num7 + umbcrm.tpghvx(0)) % umbcrm.tpghvx(37);
                }
                else if (num7 >= umbcrm.tpghvx(35) && num7 <= umbcrm.tpghvx(25))
                {
                    num5 = (num2 ^ num3 ^ num4);
                    num6 = (umbcrm.tpghvx(4) * num7 + umbcrm.tpghvx(2)) % umbcrm.tpghvx(37);
                }
                else if (num7 >= umbcrm.tpghvx(112) && num7 <= umbcrm.tpghvx(123))
                {
                    num5 = (num3 ^ (num2 | ~num4));
                    num6 = (umbcrm.tpghvx(67) * num7 % umbcrm.tpghvx(37));
                }
                uint num8 = num4;
                num4 = num3;
                num3 = num2;
                uint num9 = num + num5 + this.roundConstants[num7] + this.blockWords[num6];
                // Left rotation by the step's shift amount; masking both shift counts keeps them
                // inside the word width.
                num9 = (num9 << (this.shiftAmounts[num7] & umbcrm.tpghvx(102)) | num9 >> (umbcrm.tpghvx(35) - this.shiftAmounts[num7] & umbcrm.tpghvx(102)));
                // The working words rotate: d takes c, c takes b, b gains the rotated sum, and a
                // takes the old d.
                num2 += num9;
                num = num8;
                num7 += umbcrm.tpghvx(0);
            }
            // Adding the block's result to the previous state, rather than replacing it, is what
            // chains the blocks together.
            this.stateA += num;
            this.stateB += num2;
            this.stateC += num3;
            this.stateD += num4;
        }

        /// <summary>
        /// Packs each group of four consecutive bytes of the chosen block into one blockWords
        /// entry, with the byte at the lowest offset in the low bits.
        /// </summary>
        private void LoadBlock(byte[] data, uint blockIndex)
        {
            // Shifting turns the block number into the byte offset where that block starts.
            blockIndex <<= umbcrm.tpghvx(7);
            for (uint num = (uint)umbcrm.tpghvx(1); num < (uint)umbcrm.tpghvx(122); num += (uint)umbcrm.tpghvx(8))
            {
                this.blockWords[(int)num >> umbcrm.tpghvx(5)] = ((uint)data[(int)blockIndex + ((int)num + umbcrm.tpghvx(4))] << umbcrm.tpghvx(3) | (uint)data[(int)blockIndex + ((int)num + umbcrm.tpghvx(5))] << umbcrm.tpghvx(37) | (uint)data[(int)blockIndex + ((int)num + umbcrm.tpghvx(0))] << umbcrm.tpghvx(19) | (uint)data[(int)(blockIndex + num)]);
            }
        }

        private byte[] PadMessage()
        {
            // The padding is sized so that the message, a marker byte, zero filler and the
            // trailing length field fill a whole number of blocks; a computed padding of zero is
            // replaced by a full padding amount.
            int num = umbcrm.tpghvx(1264) - this.message.Length * umbcrm.tpghvx(19) % umbcrm.tpghvx(39);
            uint num2 = (uint)((num + umbcrm.tpghvx(39)) % umbcrm.tpghvx(39));
            if (num2 == 0U)
            {
                num2 = (uint)umbcrm.tpghvx(39);
            }
            uint num3 = (uint)(this.message.Length + (long)((ulong)(num2 / (uint)umbcrm.tpghvx(19))) + umbcrm.tpghvx(19));
            ulong num4 = (ulong)this.message.Length * (ulong)umbcrm.tpghvx(19);
            byte[] array = new byte[(int)num3];
            for (int i = umbcrm.tpghvx(1); i < this.message.Length; i += umbcrm.tpghvx(0))
            {
                array[i] = this.message[i];
            }
            // The marker byte sits directly after the message; the other pad bytes stay zero from
            // the array allocation.
            ref byte ptr = ref array[this.message.Length];
            ptr = (byte)(ptr | umbcrm.tpghvx(166));
            for (int j = umbcrm.tpghvx(19); j > umbcrm.tpghvx(1); j -= umbcrm.tpghvx(0))
            {
                // The scaled message length is written one byte at a time into the trailing bytes,
                // lowest byte first.
                array[(long)((ulong)num3) - (long)j] = (byte)((long)(num4 >> ((umbcrm.tpghvx(19) - j) * umbcrm.tpghvx(19) & umbcrm.tpghvx(123))) & (long)umbcrm.tpghvx(33));
            }
            return array;
        }

        /// <summary>
        /// Per-step additive constants, indexed by step number in TransformBlock.
        /// </summary>
        private readonly uint[] roundConstants;

        /// <summary>
        /// Per-step rotation counts, indexed alongside roundConstants.
        /// </summary>
        private readonly int[] shiftAmounts;

        /// <summary>
        /// One of four running state words, updated after every block and written out as part of
        /// the digest.
        /// </summary>
        private uint stateA;

        private uint stateB;

        private uint stateC;

        private uint stateD;

        /// <summary>
        /// Words of the block being mixed; LoadBlock fills them before each TransformBlock call.
        /// </summary>
        private readonly uint[] blockWords;

        /// <summary>
        /// Input of the current ComputeHash call, read by PadMessage.
        /// </summary>
        private byte[] message;
    }
}
