/*
 * Computes an MD5 digest. ComputeHash stores the input, PreProcess pads it and appends its bit
 * length, and then, block by block, ConvertToIntBuffer loads words into _mD5Buffer and HashCore
 * mixes them into the chaining state _a to _d. The final state words are copied into the result,
 * and the state is restored so the next call starts from the same values. Calls on one instance
 * must not overlap, because the input, the block buffer and the state are all instance fields.
 */
using System;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Computes MD5 hashes.
    /// </summary>
    internal sealed class MD5Helpers
    {

        /// <summary>
        /// Per-round additive constants, indexed by the round counter i in HashCore.
        /// </summary>
        private readonly uint[] _sineTable;
        /// <summary>
        /// Per-round left-rotation amounts, indexed by i.
        /// </summary>
        private readonly int[] _shiftAmounts;
        /// <summary>
        /// _a to _d are the four chaining words; HashCore adds each block's result to them.
        /// </summary>
        private uint _a;
        private uint _b;
        private uint _c;
        private uint _d;
        /// <summary>
        /// The current block as words; HashCore reads it at index g.
        /// </summary>
        private readonly uint[] _mD5Buffer;
        private byte[] _inputBuffer;

        /// <summary>
        /// Computes the hash of the UTF-8 bytes of a string.
        /// </summary>
        public byte[] ComputeHash(string input)
        {
           return this.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));
        }

        /// <summary>
        /// Computes the hash of a byte array.
        /// </summary>
        public byte[] ComputeHash(byte[] input)
        {
            _inputBuffer = input;
            // A tuple copy of the state is taken so it can be put back after hashing.
            var saved = (_a, _b, _c, _d);

            byte[] preProcessed = PreProcess();

            // The block count comes from the padded length; the loop passes each block index to
            // ConvertToIntBuffer, which turns it into a byte offset.
            uint numberOfBlocks = (uint)(preProcessed.Length * ampnck.eoxosa(62)) / (uint)ampnck.eoxosa(49);

            for (uint blockIndex = (uint)ampnck.eoxosa(1); blockIndex < numberOfBlocks / (uint)ampnck.eoxosa(58); blockIndex += (uint)ampnck.eoxosa(0))
            {
                ConvertToIntBuffer(preProcessed, blockIndex);
                HashCore();
            }

            byte[] result = new byte[ampnck.eoxosa(58)];

            // Each state word is written with BitConverter.GetBytes, in machine byte order, into
            // consecutive slices of the result in the order a, b, c, d.
            Array.Copy(BitConverter.GetBytes(_a), ampnck.eoxosa(1), result, ampnck.eoxosa(1), ampnck.eoxosa(38));
            Array.Copy(BitConverter.GetBytes(_b), ampnck.eoxosa(1), result, ampnck.eoxosa(38), ampnck.eoxosa(38));
            Array.Copy(BitConverter.GetBytes(_c), ampnck.eoxosa(1), result, ampnck.eoxosa(62), ampnck.eoxosa(38));
            Array.Copy(BitConverter.GetBytes(_d), ampnck.eoxosa(1), result, ampnck.eoxosa(47), ampnck.eoxosa(38));
            (_a, _b, _c, _d) = saved;

            return result;
        }

        #region HashCore methods

        /// <summary>
        /// Does one block of MD5 hashing
        /// </summary>
        private void HashCore()
        {
            // The block is mixed on local copies and only added back to the fields at the end, so
            // each block builds on the state left by the previous one.
            uint a = _a;

            uint b = _b;

            uint c = _c;

            uint d = _d;

            uint f = (uint)ampnck.eoxosa(1);

            int g =ampnck.eoxosa(1);

            for (int i =ampnck.eoxosa(1); i < ampnck.eoxosa(7); i +=ampnck.eoxosa(0))
            {
                // Each branch picks, for a range of i, the nonlinear function of b, c and d and
                // the message word index g, as in MD5's four rounds.
                if (i >= ampnck.eoxosa(1) && i <= ampnck.eoxosa(20))
                {
                    f = (b & c) | (~b & d);

                    g = i;
                }
                else if (i >= ampnck.eoxosa(58) && i <= ampnck.eoxosa(117))
                {
                    f = (b & d) | (c & ~d);

                    g = ((ampnck.eoxosa(2) * i) + ampnck.eoxosa(0)) % ampnck.eoxosa(58);
                }
                else if (i >= ampnck.eoxosa(49) && i <= ampnck.eoxosa(25))
                {
                    f = b ^ c ^ d;

                    g = ((ampnck.eoxosa(5) * i) + ampnck.eoxosa(2)) % ampnck.eoxosa(58);
                }
                else
                {
                    if (i >= ampnck.eoxosa(94) && i <= ampnck.eoxosa(128))
                    {
                        f = c ^ (b | ~d);

                        g = (ampnck.eoxosa(39) * i) % ampnck.eoxosa(58);
                    }
                }

                // The registers rotate: d takes c, c takes b, b gains the rotated sum, and a takes
                // the old d.
                uint dTemp = d;

                d = c;

                c = b;

                uint sum = a + f + _sineTable[i] + _mD5Buffer[g];

                // Two shifts joined by OR form a 32-bit left rotation; the masks keep both shift
                // counts in range.
                sum = (sum << (_shiftAmounts[i] & ampnck.eoxosa(117))) | (sum >> (ampnck.eoxosa(49) - _shiftAmounts[i] & ampnck.eoxosa(117)));

                b += sum;

                a = dTemp;
            }

            _a += a;

            _b += b;

            _c += c;

            _d += d;
        }

        /// <summary>
        /// Converts a block of 64 bytes into a usable buffer of 16 UInt32's.
        /// </summary>
        /// <param name="input">The input data.</param>
        /// <param name="ix">The block start index.</param>
        private void ConvertToIntBuffer(byte[] input, uint ix)
        {
            // The block index is shifted into the byte offset of that block.
            ix <<= ampnck.eoxosa(9);

            for (uint bi = (uint)ampnck.eoxosa(1); bi < (uint)ampnck.eoxosa(127); bi += (uint)ampnck.eoxosa(38))
            {
                // Four bytes are joined little-endian: the byte at bi fills the lowest bits and
                // the highest-offset byte the top bits. bi shifted right gives the word slot.
                _mD5Buffer[bi >> ampnck.eoxosa(4)] =
                    (uint)(input[ix + (bi + ampnck.eoxosa(5))] << ampnck.eoxosa(3)) |
                    (uint)(input[ix + (bi + ampnck.eoxosa(4))] << ampnck.eoxosa(58)) |
                    (uint)(input[ix + (bi + ampnck.eoxosa(0))] << ampnck.eoxosa(62)) |
                    input[ix + bi];
            }
        }
        #endregion
        #region Helper functions
        /// <summary>
        /// Preprocesses the input buffer.
        /// </summary>
        /// <returns>The preprocessed input</returns>
        private byte[] PreProcess()
        {
            uint bytesToAppend;
            byte[] message;
            ulong orginalBitsLength;

            // The number of bytes to append is worked out so that the data, the marker byte and
            // the length field fill whole blocks. A zero result is replaced by a full step so that
            // padding is always added.
            int remainderMod16 = ampnck.eoxosa(1314) - _inputBuffer.Length * ampnck.eoxosa(62) % ampnck.eoxosa(60);

            bytesToAppend = (uint)((remainderMod16 + ampnck.eoxosa(60)) % ampnck.eoxosa(60));
            if (bytesToAppend == 0)
                bytesToAppend = (uint)ampnck.eoxosa(60);
            uint newBytesTotalLength = (uint)(_inputBuffer.Length + (long)(bytesToAppend / (uint)ampnck.eoxosa(62)) + ampnck.eoxosa(62));

            // The bit length is computed in ulong, so long inputs do not overflow int.
            orginalBitsLength = (ulong)_inputBuffer.Length * (ulong)ampnck.eoxosa(62);
            message = new byte[newBytesTotalLength];

            for (int i = ampnck.eoxosa(1); i < _inputBuffer.Length; i +=ampnck.eoxosa(0))
                message[i] = _inputBuffer[i];

            // The message array is new and zero-filled, so this sets only the marker bit in the
            // first byte after the data.
            message[_inputBuffer.Length] = (byte)(message[_inputBuffer.Length] | ampnck.eoxosa(166));

            // The original bit length is written into the last bytes. As x falls, both the
            // position and the shift grow, so the lowest byte comes first; bytes between the
            // marker and the length stay zero.
            for (int x = ampnck.eoxosa(62); x >ampnck.eoxosa(1); x -=ampnck.eoxosa(0))
                message[(long)(ulong)newBytesTotalLength - x] =
                    (byte)(((long)(orginalBitsLength >> ((ampnck.eoxosa(62) - x) * ampnck.eoxosa(62) &ampnck.eoxosa(128)))) &ampnck.eoxosa(310));

            return message;
        }

        #endregion
    }
}
