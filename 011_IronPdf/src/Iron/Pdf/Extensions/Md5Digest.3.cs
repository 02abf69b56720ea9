using System;



using System.Text;


using System.Security.Cryptography;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    ///    Encapsulates a 128-bit implementation of the Internet
    ///    standard Message Digest (MD5).
    /// </summary>
    internal sealed class Md5Digest
    {
        /// <summary>
        ///    Stores the MD5 constants, each of which is derived using Sine.
        /// </summary>
        private readonly uint[] sineConstants;

        /// <summary>
        ///    Stores the MD5 shift amounts.
        /// </summary>
        private readonly int[] shiftAmounts;

        /// <summary>
        ///    Stores the first MD5 state value.
        /// </summary>
        private uint stateA;

        /// <summary>
        ///    Stores the second MD5 state value.
        /// </summary>
        private uint stateB;

        /// <summary>
        ///    Stores the third MD5 state value.
        /// </summary>
        private uint stateC;

        /// <summary>
        ///    Stores the fourth MD5 state value.
        /// </summary>
        private uint stateD;

        /// <summary>
        ///    Stores the MD5 X and M values.
        /// </summary>
        private readonly uint[] block;

        /// <summary>
        /// Holds the input for the duration of ComputeHash so Pad can read it.
        /// </summary>
        private byte[] input;

        /// <summary>
        ///    Computes the 128-bit Message Digest Checksum (MD5) for
        ///    the specified Sequential Data source.
        /// </summary>
        /// <returns>
        ///    An array of unsigned bytes, containing the MD5 hash value.
        /// </returns>
        public byte[] ComputeHash(string text) => this.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text));

        /// <summary>
        /// The state values are only ever added to here, never reset, so an instance should hash a
        /// single input. ToGuidId creates a new one per hash.
        /// </summary>
        public byte[] ComputeHash(byte[] data)
        {
            this.input = data;

            // LoadBlock indexes this array directly, so Pad must return a whole number of blocks
            // or the last LoadBlock throws IndexOutOfRangeException.
            byte[] padded = this.Pad();

            uint bitLength = (uint)(padded.Length * (uint)muqfgv.ijbjds(57)) / (uint)muqfgv.ijbjds(49);

            for (uint i = (uint)muqfgv.ijbjds(1); i < (bitLength / (uint)muqfgv.ijbjds(53)); i += (uint)muqfgv.ijbjds(0))
            {
                this.LoadBlock(padded, i);
                this.Transform();
            }

            byte[] hash = new byte[muqfgv.ijbjds(53)];
            // BitConverter follows host byte order when each state word is copied out.
            Array.Copy((System.Array)BitConverter.GetBytes(this.stateA), muqfgv.ijbjds(1), (System.Array)hash, muqfgv.ijbjds(1), muqfgv.ijbjds(38));
            Array.Copy((System.Array)BitConverter.GetBytes(this.stateB), muqfgv.ijbjds(1), (System.Array)hash, muqfgv.ijbjds(38), muqfgv.ijbjds(38));
            Array.Copy((System.Array)BitConverter.GetBytes(this.stateC), muqfgv.ijbjds(1), (System.Array)hash, muqfgv.ijbjds(57), muqfgv.ijbjds(38));
            Array.Copy((System.Array)BitConverter.GetBytes(this.stateD), muqfgv.ijbjds(1), (System.Array)hash, muqfgv.ijbjds(47), muqfgv.ijbjds(38));
            return hash;
        }

        /// <summary>
        ///    Core transformation for MD5 message digesting.
        /// </summary>
        private void Transform()
        {
            uint a = this.stateA;
            uint b = this.stateB;
            uint c = this.stateC;
            uint d = this.stateD;
            uint f = (uint)muqfgv.ijbjds(1);
            int index = muqfgv.ijbjds(1);

            // The range checks pick each round's boolean function and the order in which message
            // words are taken.
            for (int i = muqfgv.ijbjds(1); (i < muqfgv.ijbjds(7)); i += muqfgv.ijbjds(0))
            {
                if (i >= muqfgv.ijbjds(1) && i <= muqfgv.ijbjds(20))
                {
                    f = (b & c) | (~b & d);
                    index = i;
                }
                else if (i >= muqfgv.ijbjds(53) && i <= muqfgv.ijbjds(120))
                {
                    f = (b & d) | (c & ~d);
                    index = ((muqfgv.ijbjds(2) * i) + muqfgv.ijbjds(0)) % muqfgv.ijbjds(53);
                }
                else if (i >= muqfgv.ijbjds(49) && i <= muqfgv.ijbjds(25))
                {
                    f = b ^ c ^ d;
                    index = ((muqfgv.ijbjds(5) * i) + muqfgv.ijbjds(2)) % muqfgv.ijbjds(53);
                }
                else if (i >= muqfgv.ijbjds(130) && i <= muqfgv.ijbjds(138))
                {
                    f = c ^ (b | ~d);
                    index = (muqfgv.ijbjds(39) * i) % muqfgv.ijbjds(53);
                }

                // The registers rotate: a takes d, d takes c, c takes b, and b gets the rotated
                // sum. The assignment order matters.
                uint temp = d;
                d = c;
                c = b;
                // uint addition wraps modulo 2^32, which the digest relies on.
                uint sum = a + f + this.sineConstants[i] + this.block[index];
                // A left rotation built from two shifts.
                sum = (uint)(sum << (this.shiftAmounts[i] & muqfgv.ijbjds(120)) | sum >> (muqfgv.ijbjds(49) - this.shiftAmounts[i] & muqfgv.ijbjds(120)));
                b += sum;
                a = temp;
            }

            // Adding the block result to the prior state chains each block to the ones before it.
            this.stateA += a;
            this.stateB += b;
            this.stateC += c;
            this.stateD += d;
        }

        private void LoadBlock(byte[] data, uint blockIndex)
        {
            // Turns the block number into a byte offset.
            blockIndex = blockIndex << muqfgv.ijbjds(9);

            // The byte at each word's start goes in the lowest bits, so words are read
            // little-endian regardless of host order.
            for (uint i = (uint)muqfgv.ijbjds(1); i < (uint)muqfgv.ijbjds(137); i += (uint)muqfgv.ijbjds(38))
                this.block[(int)i >> muqfgv.ijbjds(4)] = (uint)(((data[(int)blockIndex + ((int)i + muqfgv.ijbjds(5))] << muqfgv.ijbjds(3)) | (data[(int)blockIndex + ((int)i + muqfgv.ijbjds(4))] << muqfgv.ijbjds(53)) | (data[(int)blockIndex + ((int)i + muqfgv.ijbjds(0))] << muqfgv.ijbjds(57)) | data[(int)(blockIndex + i)]));
        }

        /// <summary>
        ///    Finalizes the Message Digest transformation, making sure that
        ///    the last/skeleton Message Block ( end ) has been added/digested.
        /// </summary>
        private byte[] Pad()
        {
            uint padBits;
            byte[] padded;
            ulong bitLength;
            uint totalLength;

            int padding = ((int)muqfgv.ijbjds(1325) - (this.input.Length * muqfgv.ijbjds(57)) % muqfgv.ijbjds(55));
            padBits = (uint)((padding + muqfgv.ijbjds(55)) % muqfgv.ijbjds(55));
            // A zero remainder becomes a full pad, so there is always room for the marker and the
            // length.
            if (padBits == 0u)
                padBits = (uint)muqfgv.ijbjds(55);
            totalLength = (uint)(this.input.Length + ((long)(padBits / (uint)muqfgv.ijbjds(57))) + muqfgv.ijbjds(57));
            // Computed in ulong so long inputs don't overflow int.
            bitLength = (ulong)this.input.Length * (ulong)muqfgv.ijbjds(57);
            padded = new byte[totalLength];
            for (int i = muqfgv.ijbjds(1); i < this.input.Length; i += muqfgv.ijbjds(0))
                padded[i] = this.input[i];

            ref byte marker = ref padded[this.input.Length];
            // The array is freshly zeroed, so the OR sets only the marker right after the input.
            marker = (byte)(marker | muqfgv.ijbjds(185));
            // Writes the bit length into the trailing bytes, least significant byte first.
            for (int i = muqfgv.ijbjds(57); i > muqfgv.ijbjds(1); i -= muqfgv.ijbjds(0))
                padded[(long)totalLength - (long)i] = (byte)((long)(bitLength >> (((muqfgv.ijbjds(57) - i) * muqfgv.ijbjds(57)) & muqfgv.ijbjds(138))) & muqfgv.ijbjds(331));

            return padded;
        }
    }
}
