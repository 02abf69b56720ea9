/*
 * Two lmbume subclasses convert byte arrays to a digit-character text and back: lpwfbk encodes and
 * lpwfbj decodes. In lmbumb, encoding turns each full four-byte block into five digit characters,
 * or a single marker byte when the block is all zero. It then writes a shorter group for any
 * leftover bytes and appends a two-byte terminator. Decoding compacts its input array in place,
 * which overwrites the caller's array, and then reverses the groups. In lmbumc, each byte becomes
 * two characters and each pair of characters becomes one byte.
 */
using System;

namespace IronPdf.Extensions
{
    class lmbumb : lmbume
    {
        /// <summary>
        /// Decodes digit text back into bytes, expanding each marker byte to a zero block and each
        /// full group of five characters to four bytes. A trailing partial group of k characters
        /// yields k minus one bytes.
        /// </summary>
        public override byte[] lpwfbj(byte[] anuv, lmbumd a)
        {
            if (anuv == null)
                throw new ArgumentNullException(lmbyha.ykscjw(392995));

            int num = anuv.Length;
            int zeroCount = lmbyhb.ykscjw(0);
            int offset = lmbyhb.ykscjw(0);
            int i = lmbyhb.ykscjw(0);

            //整理输入字符
            for (; i < num; i += lmbyhb.ykscjw(1))
            {
                char ch = (char)anuv[i];
                // Accepted digits and marker bytes are shifted down to offset, so anuv itself ends
                // up holding the compacted text. Every other byte except the terminator's first
                // byte is dropped without error.
                if (ch >= lmbyhb.ykscjw(77) && ch <= lmbyhb.ykscjw(162))
                {
                    anuv[offset++] = (byte)ch;
                }
                else if (ch == lmbyhb.ykscjw(169))
                {
                    anuv[offset++] = (byte)ch;
                    zeroCount += lmbyhb.ykscjw(1);
                }
                else if (ch == lmbyhb.ykscjw(412))
                {
                    // The terminator is only recognised as a pair; its first byte followed by
                    // anything else rejects the input.
                    if (anuv[i + lmbyhb.ykscjw(1)] == lmbyhb.ykscjw(113))
                        break;
                    throw new ArgumentException(lmbyha.ykscjw(393022), lmbyha.ykscjw(392995));
                }
            }
            // Finishing the scan without hitting the terminator means the text was not closed, and
            // this is rejected even if every digit was valid.
            if (i == num)
                throw new ArgumentException(lmbyha.ykscjw(393022), lmbyha.ykscjw(392995));

            num = offset;
            int digitCount = num - zeroCount;
            // The output size counts one full block per marker and one per complete group. A
            // leftover partial group then adds remainder minus one bytes.
            int size = lmbyhb.ykscjw(8) * (zeroCount + digitCount / lmbyhb.ykscjw(32));
            int remainder = digitCount % lmbyhb.ykscjw(32);
            // One remainder length is refused outright; the other nonzero remainders are handled
            // by the tail branches below.
            if (remainder == lmbyhb.ykscjw(1))
                throw new InvalidOperationException(lmbyha.ykscjw(393022));
            if (remainder != 0)
                size += remainder - lmbyhb.ykscjw(1);

            byte[] temp = new byte[size];
            offset = lmbyhb.ykscjw(0);
            i = lmbyhb.ykscjw(0);

            //整体填充
            while (i + lmbyhb.ykscjw(8) < num || (i < num && anuv[i] == lmbyhb.ykscjw(169)))
            {
                // A marker consumes one input byte and advances offset by a whole block, leaving
                // those bytes at the zero the new array starts with.
                if (anuv[i] == lmbyhb.ykscjw(169))
                {
                    i += lmbyhb.ykscjw(1);
                    offset += lmbyhb.ykscjw(8);
                    continue;
                }
                // Each digit has the range's lowest value subtracted and is multiplied by its own
                // weight. The first product is taken in long so that it cannot wrap before the
                // range check below.
                long code = (long)(anuv[i++] - lmbyhb.ykscjw(77)) * (long)lmbyhb.ykscjw(1913)
                    + (uint)((anuv[i++] - lmbyhb.ykscjw(77)) * lmbyhb.ykscjw(1779))
                    + (uint)((anuv[i++] - lmbyhb.ykscjw(77)) * lmbyhb.ykscjw(1780))
                    + (uint)((anuv[i++] - lmbyhb.ykscjw(77)) * lmbyhb.ykscjw(134))
                    + (uint)(anuv[i++] - lmbyhb.ykscjw(77));
                // Four bytes cannot hold more than the 32-bit unsigned maximum, so a group above
                // it is rejected.
                if (code > 4294967295L)
                    throw new InvalidOperationException(lmbyha.ykscjw(392971));

                // The group value is split by shifts into the four bytes of one output block.
                temp[offset++] = (byte)(code >> lmbyhb.ykscjw(86));
                temp[offset++] = (byte)(code >> lmbyhb.ykscjw(35));
                temp[offset++] = (byte)(code >> lmbyhb.ykscjw(2));
                temp[offset++] = (byte)code;
            }

            //尾部填充
            if (remainder == lmbyhb.ykscjw(7))
            {
                // A short group is evaluated as though its missing digits were zero. A nonzero
                // result gets a fixed addend before a single byte is taken from it.
                uint tempCode1 = (uint)((anuv[i++] - lmbyhb.ykscjw(77)) * lmbyhb.ykscjw(1913) + (anuv[i] - lmbyhb.ykscjw(77)) * lmbyhb.ykscjw(1779));
                if (tempCode1 != 0u)
                    tempCode1 += (uint)lmbyhb.ykscjw(756);
                temp[offset] = (byte)(tempCode1 >> lmbyhb.ykscjw(86));
            }
            else if (remainder == lmbyhb.ykscjw(18))
            {
                int sourceIndex = i;
                uint tempCode2 = (uint)((anuv[i++] - lmbyhb.ykscjw(77)) * lmbyhb.ykscjw(1913)
                    + (anuv[i++] - lmbyhb.ykscjw(77)) * lmbyhb.ykscjw(1779)
                    + (anuv[i] - lmbyhb.ykscjw(77)) * lmbyhb.ykscjw(1780));
                if (tempCode2 != 0u)
                {
                    // The partial value is masked and its leading digits are rebuilt from it by
                    // the same division steps the encoder uses.
                    tempCode2 &= (uint)lmbyhb.ykscjw(634);
                    uint v1 = tempCode2 / (uint)lmbyhb.ykscjw(1780);
                    byte key0 = (byte)((int)(v1 % (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                    uint v2 = v1 / (uint)lmbyhb.ykscjw(134);
                    byte key1 = (byte)((int)(v2 % (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                    // If the rebuilt digits differ from the source digits at sourceIndex, a fixed
                    // correction is added before the two bytes are stored.
                    if ((byte)((int)(v2 / (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77)) != anuv[sourceIndex]
                        || key1 != anuv[sourceIndex + lmbyhb.ykscjw(1)]
                        || key0 != anuv[sourceIndex + lmbyhb.ykscjw(7)])
                    {
                        tempCode2 += (uint)lmbyhb.ykscjw(219);
                    }
                }
                temp[offset++] = (byte)(tempCode2 >> lmbyhb.ykscjw(86));
                temp[offset] = (byte)(tempCode2 >> lmbyhb.ykscjw(35));
            }
            else if (remainder == lmbyhb.ykscjw(8))
            {
                int sourceIndex = i;
                uint tempCode3 = (uint)((anuv[i++] - lmbyhb.ykscjw(77)) * lmbyhb.ykscjw(1913)
                    + (anuv[i++] - lmbyhb.ykscjw(77)) * lmbyhb.ykscjw(1779)
                    + (anuv[i++] - lmbyhb.ykscjw(77)) * lmbyhb.ykscjw(1780)
                    + (anuv[i] - lmbyhb.ykscjw(77)) * lmbyhb.ykscjw(134));
                if (tempCode3 != 0u)
                {
                    // The three-byte tail uses the same mask, rebuild and compare steps as the
                    // two-byte case, here checking four source digits.
                    tempCode3 &= (uint)lmbyhb.ykscjw(587);
                    uint v1 = tempCode3 / (uint)lmbyhb.ykscjw(134);
                    byte key1 = (byte)((int)(v1 % (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                    uint v2 = v1 / (uint)lmbyhb.ykscjw(134);
                    byte key2 = (byte)((int)(v2 % (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                    uint v3 = v2 / (uint)lmbyhb.ykscjw(134);
                    byte key3 = (byte)((int)(v3 % (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                    if ((byte)((int)(v3 / (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77)) != anuv[sourceIndex]
                        || key3 != anuv[sourceIndex + lmbyhb.ykscjw(1)]
                        || key2 != anuv[sourceIndex + lmbyhb.ykscjw(7)]
                        || key1 != anuv[sourceIndex + lmbyhb.ykscjw(18)])
                    {
                        tempCode3 += (uint)lmbyhb.ykscjw(15);
                    }
                }
                temp[offset++] = (byte)(tempCode3 >> lmbyhb.ykscjw(86));
                temp[offset++] = (byte)(tempCode3 >> lmbyhb.ykscjw(35));
                temp[offset] = (byte)(tempCode3 >> lmbyhb.ykscjw(2));
            }

            // temp holds only decoded bytes; the terminator and any dropped characters leave no
            // trace in it.
            return temp;
        }

        /// <summary>
        /// Encodes anva as digit text that lpwfbj accepts, always ending with the terminator pair.
        /// </summary>
        public override byte[] lpwfbk(byte[] anva)
        {
            if (anva == null)
                throw new ArgumentNullException(lmbyha.ykscjw(393087));

            int num = anva.Length;

            int quotient = num / lmbyhb.ykscjw(8);
            int remainder = num - quotient * lmbyhb.ykscjw(8);

            // temp is sized for the case where no block is all zero, including room for the
            // terminator, and is trimmed at the end.
            byte[] temp = new byte[quotient * lmbyhb.ykscjw(32) + (remainder == 0 ? lmbyhb.ykscjw(0) : remainder + lmbyhb.ykscjw(1)) + lmbyhb.ykscjw(7)];

            int offset = lmbyhb.ykscjw(0);
            int i = lmbyhb.ykscjw(0);
            uint tempCode;
            byte status1, status2, status3, status4, status5;
            int j;

            for (j = lmbyhb.ykscjw(0); j < quotient; j += lmbyhb.ykscjw(1))
            {
                // The four bytes of a block are combined by shifts into one uint, the inverse of
                // the split done in lpwfbj.
                tempCode = (uint)((anva[i++] << lmbyhb.ykscjw(86)) + (anva[i++] << lmbyhb.ykscjw(35)) + (anva[i++] << lmbyhb.ykscjw(2)) + anva[i++]);
                // An all-zero block is written as the marker byte alone; lpwfbj expands it back to
                // a full block.
                if (tempCode == 0u)
                {
                    temp[offset++] = (byte)lmbyhb.ykscjw(169);
                    continue;
                }

                // Repeated remainder and division peel off digits from the least significant
                // upward. Each digit is offset by the same base the decoder subtracts, and the
                // digits are written in reverse order.
                status1 = (byte)((int)(tempCode % (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                tempCode /= (uint)lmbyhb.ykscjw(134);
                status2 = (byte)((int)(tempCode % (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                tempCode /= (uint)lmbyhb.ykscjw(134);
                status3 = (byte)((int)(tempCode % (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                tempCode /= (uint)lmbyhb.ykscjw(134);
                status4 = (byte)((int)(tempCode % (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                tempCode /= (uint)lmbyhb.ykscjw(134);
                status5 = (byte)((int)tempCode + lmbyhb.ykscjw(77));

                temp[offset++] = status5;
                temp[offset++] = status4;
                temp[offset++] = status3;
                temp[offset++] = status2;
                temp[offset++] = status1;
            }

            // Leftover bytes are divided down so that only leading digits are produced: one byte
            // gives two digits, two give three, and three give four.
            if (remainder == lmbyhb.ykscjw(1))
            {
                tempCode = (uint)(anva[i] << lmbyhb.ykscjw(86)) / (uint)lmbyhb.ykscjw(1779);
                status1 = (byte)((int)(tempCode % (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                status2 = (byte)((int)(tempCode / (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                temp[offset++] = status2;
                temp[offset++] = status1;
            }
            else if (remainder == lmbyhb.ykscjw(7))
            {
                tempCode = (uint)((anva[i++] << lmbyhb.ykscjw(86)) + (anva[i] << lmbyhb.ykscjw(35))) / (uint)lmbyhb.ykscjw(1780);
                status1 = (byte)((int)(tempCode % (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                tempCode /= (uint)lmbyhb.ykscjw(134);
                status2 = (byte)((int)(tempCode % (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                status3 = (byte)((int)(tempCode / (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                temp[offset++] = status3;
                temp[offset++] = status2;
                temp[offset++] = status1;
            }
            else if (remainder == lmbyhb.ykscjw(18))
            {
                tempCode = (uint)((anva[i++] << lmbyhb.ykscjw(86)) + (anva[i++] << lmbyhb.ykscjw(35)) + (anva[i] << lmbyhb.ykscjw(2))) / (uint)lmbyhb.ykscjw(134);
                status1 = (byte)((int)(tempCode % (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                tempCode /= (uint)lmbyhb.ykscjw(134);
                status2 = (byte)((int)(tempCode % (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                tempCode /= (uint)lmbyhb.ykscjw(134);
                status3 = (byte)((int)(tempCode % (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                status4 = (byte)((int)(tempCode / (uint)lmbyhb.ykscjw(134)) + lmbyhb.ykscjw(77));
                temp[offset++] = status4;
                temp[offset++] = status3;
                temp[offset++] = status2;
                temp[offset++] = status1;
            }

            // lpwfbj searches for this pair and throws if it is absent.
            temp[offset++] = (byte)lmbyhb.ykscjw(412);
            temp[offset++] = (byte)lmbyhb.ykscjw(113);

            // Marker blocks make the output shorter than allocated, so the array is cut to the
            // written length.
            if (offset < temp.Length)
                Array.Resize(ref temp, offset);

            return temp;
        }
    }
    

    /// <summary>
    /// Converts between bytes and text that uses two characters per byte.
    /// </summary>
    class lmbumc : lmbume
    {
        /// <summary>
        /// Turns character pairs into bytes after anuw has been replaced by the result of iklphp.
        /// </summary>
        public override byte[] lpwfbj(byte[] anuw, lmbumd a)
        {
            if (anuw == null)
                throw new ArgumentNullException(lmbyha.ykscjw(393082));

            anuw = iklphp(anuw);

            int num = anuw.Length;
            // A trailing terminator byte, when present, is left out of the character count.
            if (num > lmbyhb.ykscjw(0) && anuw[num - lmbyhb.ykscjw(1)] == lmbyhb.ykscjw(113))
                num -= lmbyhb.ykscjw(1);

            // An odd digit count is padded with one '0' digit so that the last byte still has a
            // low half, and that half is zero.
            if (num % lmbyhb.ykscjw(7) == lmbyhb.ykscjw(1))
            {
                num += lmbyhb.ykscjw(1);
                byte[] source = anuw;
                anuw = new byte[num];
                Array.Copy(source, lmbyhb.ykscjw(0), anuw, lmbyhb.ykscjw(0), num - lmbyhb.ykscjw(1));
                anuw[num - lmbyhb.ykscjw(1)] = (byte)'0';
            }
            // Halving the character count gives the byte count, one byte per pair.
            num = num >> lmbyhb.ykscjw(1);

            byte[] result = new byte[num];
            int offset = lmbyhb.ykscjw(0);
            for (int i = lmbyhb.ykscjw(0); i < num; i += lmbyhb.ykscjw(1))
            {
                byte high = anuw[offset++];
                byte low = anuw[offset++];
                // Characters in this range are moved down onto another range, so two spellings of
                // a digit give the same value.
                if (high >= lmbyhb.ykscjw(144) && high <= lmbyhb.ykscjw(148))
                    high = (byte)(high - lmbyhb.ykscjw(36));
                if (low >= lmbyhb.ykscjw(144) && low <= lmbyhb.ykscjw(148))
                    low = (byte)(low - lmbyhb.ykscjw(36));
                // Each character is mapped to its value using one of two offsets, chosen by a
                // threshold test. The high value is then scaled and the low value added, with no
                // check for characters outside the expected ranges.
                result[i] = (byte)((high > lmbyhb.ykscjw(111) ? high - lmbyhb.ykscjw(109) : high - lmbyhb.ykscjw(102)) * lmbyhb.ykscjw(35)
                    + (low > lmbyhb.ykscjw(111) ? low - lmbyhb.ykscjw(109) : low - lmbyhb.ykscjw(102)));
            }

            return result;
        }

        /// <summary>
        /// Encodes each byte as two characters, the shifted part first and the masked part second,
        /// with no terminator added.
        /// </summary>
        public override byte[] lpwfbk(byte[] anvb)
        {
            if (anvb == null)
                throw new ArgumentNullException(lmbyha.ykscjw(393077));

            int num = anvb.Length;
            byte[] temp = new byte[lmbyhb.ykscjw(7) * num];
            for (int i = lmbyhb.ykscjw(0), j = lmbyhb.ykscjw(0); i < num; i += lmbyhb.ykscjw(1))
            {
                byte t = anvb[i];
                // Each part picks its character offset by comparing against a threshold, mirroring
                // the two offsets that lpwfbj subtracts.
                temp[j++] = (byte)((t >> lmbyhb.ykscjw(8)) + (t >> lmbyhb.ykscjw(8) < lmbyhb.ykscjw(13) ? lmbyhb.ykscjw(102) : lmbyhb.ykscjw(109)));
                temp[j++] = (byte)((t & lmbyhb.ykscjw(46)) + (((t & lmbyhb.ykscjw(46))) < lmbyhb.ykscjw(13) ? lmbyhb.ykscjw(102) : lmbyhb.ykscjw(109)));
            }
            return temp;
        }
    }
}
