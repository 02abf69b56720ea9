/*
 * Converts bytes to digit text and back. uatsdb packs each four-byte input group into one unsigned
 * value and writes it as digits, each a remainder of division by dttmln.egwpxv(135) plus the
 * offset dttmln.egwpxv(79). An all-zero group becomes a single marker byte, a short final group
 * gets fewer digits, and two terminator bytes end the output. uatsdd compacts its input in place
 * to digits and markers up to the terminator, sizes the result, rebuilds the whole groups and then
 * the short tail. The switch loops over XORed state values set the order in which the digit and
 * byte steps run.
 */
using System;

namespace IronPdf.Extensions
{
    class dttmci : dttmcl
    {
        public override byte[] uatsdb(byte[] input)
        {
            // digit1 to digit4 are assigned only inside the switch loop below, so C# definite
            // assignment needs these initial values.
            byte digit1 = default, digit2 = default, digit3 = default, digit4 = default;

            if (input == null) throw new ArgumentNullException(dttmlo.bbcvlm("", 58266));

            int length = input.Length;

            // groups counts whole input groups; remainder is the number of bytes left after them,
            // which the tail branches below handle.
            int groups = length / dttmln.egwpxv(1);
            int remainder = length - groups * dttmln.egwpxv(1);

            // An upper bound: a fixed digit count per whole group, the remainder plus
            // dttmln.egwpxv(2) for a partial group, and room for the terminator. A zero group
            // shrinks to one byte, so the array is trimmed at the end.
            byte[] output = new byte[groups * dttmln.egwpxv(36) + (remainder == 0 ? dttmln.egwpxv(0) : remainder + dttmln.egwpxv(2)) + dttmln.egwpxv(5)];

            int readPos = dttmln.egwpxv(0);
            int writePos = dttmln.egwpxv(0);

            for (int group = dttmln.egwpxv(0); group < groups; group += dttmln.egwpxv(2))
            {
                // Four bytes are combined into one value, with the first byte in the highest
                // position; the shift amounts come from dttmln.egwpxv.
                int packed = input[readPos] << dttmln.egwpxv(87);
                readPos += dttmln.egwpxv(2);
                packed += input[readPos] << dttmln.egwpxv(6);
                readPos += dttmln.egwpxv(2);
                packed += input[readPos] << dttmln.egwpxv(8);
                readPos += dttmln.egwpxv(2);
                // The cast to uint makes the remainders and divisions below work on an unsigned
                // value.
                uint tuple = (uint)(packed + input[readPos]);
                readPos += dttmln.egwpxv(2);

                // An all-zero group is written as the single marker byte dttmln.egwpxv(170)
                // instead of digits; uatsdd turns each marker back into a whole group of zero
                // bytes.
                if (tuple == 0)
                {
                    output[writePos] = (byte)dttmln.egwpxv(170);
                    writePos += dttmln.egwpxv(2);
                }
                else
                {
                    // digit0 is the remainder taken before any division, so it is the lowest-order
                    // digit; it is written after the switch loop has written the others.
                    byte digit0 = (byte)(tuple % (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));

                    // The seed and the XOR with dttmln.egwpxv(69) on each pass pick the next case,
                    // so the divisions, digit calculations and writes run in the order these state
                    // values chain. Case 189 ends the loop, and the default case goes back to the
                    // seed.
                    int state = dttmln.egwpxv(35);
                    bool done = false;

                    while (!done)
                    {
                        state ^= dttmln.egwpxv(69);

                        switch (state)
                        {
                            case 176:
                                digit2 = (byte)(tuple % (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));
                                state = 3;
                                break;
                            case 177:
                                digit1 = (byte)(tuple % (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));
                                state = 6;
                                break;
                            case 178:
                                tuple /= (uint)dttmln.egwpxv(135);
                                state = 4;
                                break;
                            case 179:
                                tuple /= (uint)dttmln.egwpxv(135);
                                state = 5;
                                break;
                            case 180:
                                output[writePos] = digit3;
                                writePos += dttmln.egwpxv(2);
                                state = 2;
                                break;
                            case 181:
                                output[writePos] = digit4;
                                writePos += dttmln.egwpxv(2);
                                state = 0;
                                break;
                            case 182:
                                output[writePos] = digit2;
                                writePos += dttmln.egwpxv(2);
                                state = dttmln.egwpxv(81);
                                break;
                            case 183:
                                tuple /= (uint)dttmln.egwpxv(135);
                                state = 15;
                                break;
                            case 184:
                                // digit4 takes the quotient left when this case runs, with no
                                // remainder step, so it carries the highest-order part of the
                                // group.
                                digit4 = (byte)(tuple + dttmln.egwpxv(79));
                                state = 1;
                                break;
                            case 185:
                                output[writePos] = digit1;
                                writePos += dttmln.egwpxv(2);
                                state = 9;
                                break;
                            case 186:
                                state = 14;
                                break;
                            case 187:
                                digit3 = (byte)(tuple % (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));
                                state = 8;
                                break;
                            case 188:
                                tuple /= (uint)dttmln.egwpxv(135);
                                state = 12;
                                break;
                            case 189:
                                done = true;
                                break;
                            default:
                                state = dttmln.egwpxv(35);
                                break;
                        }
                    }

                    output[writePos] = digit0;
                    writePos += dttmln.egwpxv(2);
                }
            }

            // A partial group is handled here. From the code, one leftover byte yields two digits,
            // two bytes yield three and three bytes yield four.
            if (remainder == dttmln.egwpxv(2))
            {
                // The single byte is shifted up and divided by dttmln.egwpxv(1690), and the
                // quotient is split into two digits, written high then low.
                uint tail = (uint)(input[readPos] << dttmln.egwpxv(87)) / (uint)dttmln.egwpxv(1690);

                byte low = (byte)(tail % (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));
                byte high = (byte)(tail / (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));

                output[writePos] = high;
                writePos += dttmln.egwpxv(2);
                output[writePos] = low;
                writePos += dttmln.egwpxv(2);
            }
            else if (remainder == dttmln.egwpxv(5))
            {
                // Two leftover bytes: low, middle and high are all computed first, and the switch
                // loop, seeded by dttkyk.iubxjk(93) and XORed with dttmln.egwpxv(980), writes them
                // out.
                int packed = input[readPos] << dttmln.egwpxv(87);
                readPos += dttmln.egwpxv(2);
                uint tail = (uint)(packed + (input[readPos] << dttmln.egwpxv(6))) / (uint)dttmln.egwpxv(1691);

                byte low = (byte)(tail % (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));

                uint rest = tail / (uint)dttmln.egwpxv(135);

                byte middle = (byte)(rest % (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));
                byte high = (byte)(rest / (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));

                int state = dttkyk.iubxjk(93);
                bool done = false;

                while (!done)
                {
                    state ^= dttmln.egwpxv(980);

                    switch (state)
                    {
                        case -173:
                            output[writePos] = middle;
                            writePos += dttmln.egwpxv(2);
                            state = dttlbz.pbxadn(140);
                            break;
                        case -172:
                            state = -6;
                            break;
                        case -171:
                            output[writePos] = low;
                            writePos += dttmln.egwpxv(2);
                            state = -7;
                            break;
                        case -170:
                            output[writePos] = high;
                            writePos += dttmln.egwpxv(2);
                            state = -3;
                            break;
                        case -169:
                            done = true;
                            break;
                        default:
                            state = dttkyk.iubxjk(93);
                            break;
                    }
                }
            }
            else if (remainder == dttmln.egwpxv(22))
            {
                // Three leftover bytes: tail0 is the lowest digit and is written after the loop
                // has written tail3, tail2 and tail1.
                int packed = input[readPos] << dttmln.egwpxv(87);
                readPos += dttmln.egwpxv(2);
                packed += input[readPos] << dttmln.egwpxv(6);
                readPos += dttmln.egwpxv(2);
                uint tail = (uint)(packed + (input[readPos] << dttmln.egwpxv(8))) / (uint)dttmln.egwpxv(135);

                byte tail0 = (byte)(tail % (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));

                uint rest = tail / (uint)dttmln.egwpxv(135);

                byte tail1 = (byte)(rest % (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));

                rest /= (uint)dttmln.egwpxv(135);

                byte tail2 = (byte)(rest % (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));
                byte tail3 = (byte)(rest / (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));

                int state = dttmln.egwpxv(92);
                bool done = false;

                while (!done)
                {
                    state ^= dttmln.egwpxv(776);

                    switch (state)
                    {
                        case 172:
                            output[writePos] = tail1;
                            writePos += dttmln.egwpxv(2);
                            state = 0;
                            break;
                        case 173:
                            output[writePos] = tail3;
                            writePos += dttmln.egwpxv(2);
                            state = 30;
                            break;
                        case 174:
                            output[writePos] = tail2;
                            writePos += dttmln.egwpxv(2);
                            state = 28;
                            break;
                        case 175:
                            state = 31;
                            break;
                        case 176:
                            done = true;
                            break;
                        default:
                            state = dttmln.egwpxv(92);
                            break;
                    }
                }

                output[writePos] = tail0;
                writePos += dttmln.egwpxv(2);
            }

            // The two terminator bytes close every output, even for empty input; uatsdd stops at
            // this pair and rejects input that lacks it.
            output[writePos] = (byte)dttmln.egwpxv(412);
            writePos += dttmln.egwpxv(2);
            output[writePos] = (byte)dttmln.egwpxv(113);
            writePos += dttmln.egwpxv(2);

            // The buffer was sized as an upper bound, so it is cut down to the bytes actually
            // written.
            if (writePos < output.Length)
            {
                Array.Resize(ref output, writePos);
            }

            return output;
        }

        /// <summary>
        /// context is not read here. The input array is overwritten by the first pass, so a caller
        /// that still needs it afterwards has to pass a copy.
        /// </summary>
        public override byte[] uatsdd(byte[] input, dttmck context)
        {
            if (input == null) throw new ArgumentNullException(dttmlo.bbcvlm("", 59238));

            int length = input.Length;

            int zeroGroups = dttmln.egwpxv(0);
            int writePos = dttmln.egwpxv(0);
            int readPos = dttmln.egwpxv(0);

            // First pass: compacts the array in place, keeping only bytes in the digit range and
            // zero markers and skipping every other byte. writePos never gets ahead of readPos, so
            // no unread byte is overwritten.
            for (; readPos < length; readPos += dttmln.egwpxv(2))
            {
                char current = (char)input[readPos];

                if (current >= dttmln.egwpxv(79) && current <= dttmln.egwpxv(163))
                {
                    input[writePos] = (byte)current;
                    writePos += dttmln.egwpxv(2);
                }
                else if (current == dttmln.egwpxv(170))
                {
                    input[writePos] = (byte)current;
                    writePos += dttmln.egwpxv(2);
                    // Each zero marker is counted because it stands for a whole output group while
                    // taking up only one input byte.
                    zeroGroups += dttmln.egwpxv(2);
                }
                else if (current == dttmln.egwpxv(412))
                {
                    // The first terminator byte must be followed by the second one; otherwise an
                    // ArgumentException is raised.
                    if (input[readPos + dttmln.egwpxv(2)] == dttmln.egwpxv(113))
                    {
                        break;
                    }

                    throw new ArgumentException(dttmlo.bbcvlm("", 58863), dttmlo.bbcvlm("", 59238));
                }
            }

            // A readPos equal to length means the loop never met the terminator pair, and the
            // input is rejected.
            if (readPos == length) throw new ArgumentException(dttmlo.bbcvlm("", 58863), dttmlo.bbcvlm("", 59238));

            length = writePos;

            // digitCount leaves out the markers. Each marker and each full run of
            // dttmln.egwpxv(36) digits gives dttmln.egwpxv(1) bytes, and a partial run of
            // tailCount digits gives tailCount minus dttmln.egwpxv(2) bytes.
            int digitCount = length - zeroGroups;
            int size = dttmln.egwpxv(1) * (zeroGroups + digitCount / dttmln.egwpxv(36));
            int tailCount = digitCount % dttmln.egwpxv(36);

            // A partial run whose length equals dttmln.egwpxv(2) cannot give any byte, so it is
            // rejected.
            if (tailCount == dttmln.egwpxv(2)) throw new InvalidOperationException(dttmlo.bbcvlm("", 58863));

            if (tailCount != 0) size += tailCount - dttmln.egwpxv(2);

            byte[] output = new byte[size];

            writePos = dttmln.egwpxv(0);
            readPos = dttmln.egwpxv(0);

            // Whole groups are decoded while more than dttmln.egwpxv(1) bytes remain or the
            // current byte is a zero marker; what is left goes to the tail branches below.
            while (readPos + dttmln.egwpxv(1) < length || (readPos < length && input[readPos] == dttmln.egwpxv(170)))
            {
                // A zero marker only moves writePos ahead by one group, since a new byte array is
                // already zero-filled.
                if (input[readPos] == dttmln.egwpxv(170))
                {
                    readPos += dttmln.egwpxv(2);
                    writePos += dttmln.egwpxv(1);
                }
                else
                {
                    // After the offset is subtracted, the five digits are weighted by
                    // dttmln.egwpxv(1918), (1690), (1691), (135) and one. The long sum lets a
                    // value beyond 32 bits be detected rather than wrap around.
                    long tuple = (long)(input[readPos] - dttmln.egwpxv(79)) * dttmln.egwpxv(1918);
                    readPos += dttmln.egwpxv(2);
                    tuple += (uint)((input[readPos] - dttmln.egwpxv(79)) * dttmln.egwpxv(1690));
                    readPos += dttmln.egwpxv(2);
                    tuple += (uint)((input[readPos] - dttmln.egwpxv(79)) * dttmln.egwpxv(1691));
                    readPos += dttmln.egwpxv(2);
                    tuple += (uint)((input[readPos] - dttmln.egwpxv(79)) * dttmln.egwpxv(135));
                    readPos += dttmln.egwpxv(2);
                    tuple += (uint)(input[readPos] - dttmln.egwpxv(79));
                    readPos += dttmln.egwpxv(2);

                    // A group value above 0xFFFFFFFF cannot have come from uatsdb, so it raises
                    // InvalidOperationException.
                    if (tuple > 0xFFFFFFFFL) throw new InvalidOperationException(dttmlo.bbcvlm("", 63428));

                    // Bytes come from the value highest first: the top byte here, the two middle
                    // bytes in the switch loop, and the lowest byte after it.
                    output[writePos] = (byte)(tuple >> dttmln.egwpxv(87));
                    writePos += dttmln.egwpxv(2);

                    int state = dtthxg.etomty(119);
                    bool done = false;

                    while (!done)
                    {
                        state ^= dttmln.egwpxv(981);

                        switch (state)
                        {
                            case -180:
                                output[writePos] = (byte)(tuple >> dttmln.egwpxv(6));
                                writePos += dttmln.egwpxv(2);
                                state = dttlbz.pbxadn(143);
                                break;
                            case -179:
                                output[writePos] = (byte)(tuple >> dttmln.egwpxv(8));
                                writePos += dttmln.egwpxv(2);
                                state = -32;
                                break;
                            case -178:
                                state = -31;
                                break;
                            case -177:
                                done = true;
                                break;
                            default:
                                state = dtthxg.etomty(119);
                                break;
                        }
                    }

                    output[writePos] = (byte)tuple;
                    writePos += dttmln.egwpxv(2);
                }
            }

            // Two-digit tail: a nonzero value is raised by dttmln.egwpxv(756) before its top byte
            // is written, and the method returns because no input is left.
            if (tailCount == dttmln.egwpxv(5))
            {
                int first = (input[readPos] - dttmln.egwpxv(79)) * dttmln.egwpxv(1918);
                readPos += dttmln.egwpxv(2);
                uint tail = (uint)(first + (input[readPos] - dttmln.egwpxv(79)) * dttmln.egwpxv(1690));

                if (tail != 0) tail += (uint)dttmln.egwpxv(756);

                output[writePos] = (byte)(tail >> dttmln.egwpxv(87));

                return output;
            }

            if (tailCount == dttmln.egwpxv(22))
            {
                // Three-digit tail: start keeps the index of the first digit, so the value can be
                // encoded again and compared digit by digit with the input.
                int start = readPos;

                int first = (input[readPos] - dttmln.egwpxv(79)) * dttmln.egwpxv(1918);
                readPos += dttmln.egwpxv(2);
                first += (input[readPos] - dttmln.egwpxv(79)) * dttmln.egwpxv(1690);
                readPos += dttmln.egwpxv(2);
                uint tail = (uint)(first + (input[readPos] - dttmln.egwpxv(79)) * dttmln.egwpxv(1691));

                if (tail != 0)
                {
                    // After the mask with dttmln.egwpxv(634), the digits are computed again.
                    // adjust is cleared only in the case where check0 equals the input digit at
                    // start plus dttmln.egwpxv(5); each other failed comparison ends the loop with
                    // adjust still set, and then dttmln.egwpxv(220) is added.
                    tail &= (uint)dttmln.egwpxv(634);

                    byte check0 = default, check1 = default;
                    bool adjust = true;
                    int state = dttkyk.iubxjk(93);
                    bool done = false;

                    while (!done)
                    {
                        state ^= dttmln.egwpxv(621);

                        switch (state)
                        {
                            case -173:
                                if (check0 == input[start + dttmln.egwpxv(5)])
                                {
                                    adjust = false;
                                    done = true;
                                    break;
                                }
                                state = -6;
                                break;
                            case -172:
                                if (check1 != input[start + dttmln.egwpxv(2)])
                                {
                                    done = true;
                                    break;
                                }
                                state = dtthxg.etomty(112);
                                break;
                            case -171:
                                uint rest = tail / (uint)dttmln.egwpxv(1691);
                                check0 = (byte)(rest % (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));
                                rest /= (uint)dttmln.egwpxv(135);
                                check1 = (byte)(rest % (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));
                                if ((byte)(rest / (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79)) != input[start])
                                {
                                    done = true;
                                    break;
                                }
                                state = -7;
                                break;
                            case -170:
                                state = -5;
                                break;
                            case -169:
                                done = true;
                                break;
                            default:
                                state = dttkyk.iubxjk(93);
                                break;
                        }
                    }

                    if (adjust) tail += (uint)dttmln.egwpxv(220);
                }

                // Two bytes are written from the value, highest first, filling the last slots
                // counted into size.
                output[writePos] = (byte)(tail >> dttmln.egwpxv(87));
                writePos += dttmln.egwpxv(2);

                output[writePos] = (byte)(tail >> dttmln.egwpxv(6));

                return output;
            }

            // Any other tail length, including no tail at all, leaves nothing more to decode.
            if (tailCount != dttmln.egwpxv(1))
            {
                return output;
            }

            // Four-digit tail, decoded like the three-digit one: the value is masked with
            // dttmln.egwpxv(587) and encoded again into check digits, which are compared with the
            // input from groupStart. dttmln.egwpxv(19) is added unless case 184 finds that check0
            // matches.
            int groupStart = readPos;

            int packed = (input[readPos] - dttmln.egwpxv(79)) * dttmln.egwpxv(1918);
            readPos += dttmln.egwpxv(2);
            packed += (input[readPos] - dttmln.egwpxv(79)) * dttmln.egwpxv(1690);
            readPos += dttmln.egwpxv(2);
            packed += (input[readPos] - dttmln.egwpxv(79)) * dttmln.egwpxv(1691);
            readPos += dttmln.egwpxv(2);
            uint value = (uint)(packed + (input[readPos] - dttmln.egwpxv(79)) * dttmln.egwpxv(135));

            if (value != 0)
            {
                value &= (uint)dttmln.egwpxv(587);

                byte check0 = default, check1 = default, check2 = default;
                bool adjust = true;
                int state = dttmln.egwpxv(87);
                bool done = false;

                while (!done)
                {
                    state ^= dttmln.egwpxv(981);

                    switch (state)
                    {
                        case 181:
                            state = 26;
                            break;
                        case 182:
                            if (check2 != input[groupStart + dttmln.egwpxv(2)])
                            {
                                done = true;
                                break;
                            }
                            state = dttmln.egwpxv(86);
                            break;
                        case 183:
                            uint rest = value / (uint)dttmln.egwpxv(135);
                            check0 = (byte)(rest % (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));
                            rest /= (uint)dttmln.egwpxv(135);
                            check1 = (byte)(rest % (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));
                            rest /= (uint)dttmln.egwpxv(135);
                            check2 = (byte)(rest % (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79));
                            if ((byte)(rest / (uint)dttmln.egwpxv(135) + dttmln.egwpxv(79)) != input[groupStart])
                            {
                                done = true;
                                break;
                            }
                            state = 25;
                            break;
                        case 184:
                            if (check0 == input[groupStart + dttmln.egwpxv(22)])
                            {
                                adjust = false;
                                done = true;
                                break;
                            }
                            state = 21;
                            break;
                        case 185:
                            if (check1 != input[groupStart + dttmln.egwpxv(5)])
                            {
                                done = true;
                                break;
                            }
                            state = 23;
                            break;
                        case 186:
                            done = true;
                            break;
                        default:
                            state = dttmln.egwpxv(87);
                            break;
                    }
                }

                if (adjust) value += (uint)dttmln.egwpxv(19);
            }

            // Three bytes are written, highest first, into the last slots counted into size.
            output[writePos] = (byte)(value >> dttmln.egwpxv(87));
            writePos += dttmln.egwpxv(2);

            output[writePos] = (byte)(value >> dttmln.egwpxv(6));
            writePos += dttmln.egwpxv(2);

            output[writePos] = (byte)(value >> dttmln.egwpxv(8));

            return output;
        }
    }
}
