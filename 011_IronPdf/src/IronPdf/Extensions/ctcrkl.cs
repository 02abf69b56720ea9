/*
 * Writes bit fields of varying width into a caller-supplied byte array, most significant bits
 * first. cfaarr(value, bitCount) shifts bits into accumulator and stores a byte at position each
 * time bitsUsed reaches rxbajm(7). A field crossing a byte edge is split into a high part and a
 * low part. cfaarr(table, index) writes a code and its length read from a table, and yvz pads the
 * last partial byte with zero bits. cfaarr() flushes and returns the count of bytes stored. The
 * array is never replaced or grown, so the caller must size it for every bit written.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ctcrkl
    {
        /// <summary>
        /// Indexed by bitCount and ANDed with value, so only the bits that entry selects reach
        /// accumulator.
        /// </summary>
        private static readonly uint[] bitMasks;

        /// <summary>
        /// Bits already placed in accumulator for the current output byte. It goes back to
        /// rxbajm(0) after each store.
        /// </summary>
        private uint bitsUsed;
        /// <summary>
        /// Collects bits by left shifts and is not cleared after a store. The (byte) cast when
        /// storing keeps only its low bits, which are the newest ones.
        /// </summary>
        private uint accumulator;
        /// <summary>
        /// Index of the next output byte. After cfaarr() it also gives the number of bytes written.
        /// </summary>
        private int position;
        private readonly byte[] output;

        /// <summary>
        /// Keeps the caller's array itself, so stored bytes show up in it. The ref parameter is
        /// only read.
        /// </summary>
        internal ctcrkl(ref byte[] buffer)
        {
            output = buffer;
        }
        
        /// <summary>
        /// Flushes first, so a partly filled last byte is stored and counted in the returned
        /// position.
        /// </summary>
        internal int cfaarr()
        {
            yvz();
            return position;
        }

        /// <summary>
        /// With pending bits, it writes enough zero bits to reach rxbajm(7). That takes the fitting
        /// path and stores the byte. With no pending bits it writes nothing.
        /// </summary>
        internal void yvz()
        {
            uint num = bitsUsed;
            if (num > (uint)ctcrst.rxbajm(0))
            {
                uint num2 = (uint)ctcrst.rxbajm(7) - bitsUsed;
                cfaarr((uint)ctcrst.rxbajm(0), num2);
            }
        }

        /// <summary>
        /// If the bits fit in the current byte, they go straight into accumulator. If not, a
        /// recursive call writes the high part that fills the byte, and the low split bits loop
        /// back through the fitting path. Example: room 3 and bitCount 5 give split 2. value
        /// &gt;&gt; 2 supplies the 3 high bits that finish the byte, then bitCount becomes 2 and
        /// the 2 low bits start the next byte.
        /// </summary>
        internal void cfaarr(uint value, uint bitCount)
        {
            uint split = 0;
            uint room = 0;
            int route = 0;
            int check = 0;
            int gate = 0;
            int step = 0;
            // step selects the arm, while route, check and gate, XORed with ctcrst.rxbajm values,
            // steer the next one. The method returns after a partial add or after storing a byte.
            while (true)
            {
                switch (step)
                {
                    case 0:
                        // The sum may reach rxbajm(7) exactly and still count as fitting. In that
                        // case the byte is stored below.
                        if (bitCount + bitsUsed <= (uint)ctcrst.rxbajm(7))
                        {
                            step = 1;
                        }
                        else
                        {
                            step = 2;
                        }
                        break;
                    case 1:
                        accumulator = (accumulator << ((int)bitCount & ctcrst.rxbajm(93))) +
                                      (value & bitMasks[(int)bitCount]);
                        route = ctcrst.rxbajm(108);
                        step = 3;
                        break;
                    case 2:
                        room = (uint)ctcrst.rxbajm(7) - bitsUsed;
                        check = ctcrst.rxbajm(110);
                        gate = 60;
                        step = 4;
                        break;
                    case 3:
                        route ^= ctcrst.rxbajm(485);
                        switch (route)
                        {
                            case 156:
                                // After adding, a full byte is stored, bitsUsed is reset and
                                // position is advanced. A byte that is not yet full returns here
                                // and waits for more bits.
                                bitsUsed += bitCount;
                                route = 53;
                                step = 3;
                                break;
                            case 157:
                                route = 54;
                                step = 3;
                                break;
                            case 158:
                                if ((int)bitsUsed == ctcrst.rxbajm(7))
                                {
                                    route = 11;
                                    step = 3;
                                    break;
                                }
                                return;
                            case 159:
                                bitsUsed = (uint)ctcrst.rxbajm(0);
                                route = ctcrst.rxbajm(16);
                                step = 3;
                                break;
                            case 160:
                                // The store is not checked against output.Length, so writing past
                                // the end of the array throws IndexOutOfRangeException.
                                output[position] = (byte)accumulator;
                                route = 52;
                                step = 3;
                                break;
                            case 161:
                                position += ctcrst.rxbajm(1);
                                return;
                            default:
                                route = ctcrst.rxbajm(108);
                                step = 3;
                                break;
                        }
                        break;
                    case 4:
                        gate ^= ctcrst.rxbajm(457);
                        switch (gate - 164)
                        {
                            case 0:
                                gate = 63;
                                step = 4;
                                break;
                            case 1:
                                step = 6;
                                break;
                            case 2:
                                check = ctcrst.rxbajm(110);
                                gate = 60;
                                step = 4;
                                break;
                            case 3:
                                step = 5;
                                break;
                            default:
                                step = 7;
                                break;
                        }
                        break;
                    case 5:
                        check ^= ctcrst.rxbajm(475);
                        step = 7;
                        break;
                    case 6:
                        switch (check)
                        {
                            case 154:
                                bitCount = split;
                                check = 59;
                                step = 5;
                                break;
                            case 155:
                                // The call writes exactly room bits, so it takes the fitting path,
                                // stores the byte and leaves bitsUsed at rxbajm(0) for the low
                                // split bits.
                                cfaarr(value >> ((int)split & ctcrst.rxbajm(93)), room);
                                check = ctcrst.rxbajm(113);
                                step = 5;
                                break;
                            case 156:
                                // Number of low bits left over once room bits finish the current
                                // byte.
                                split = bitCount - room;
                                check = 62;
                                step = 5;
                                break;
                            case 157:
                                check = 56;
                                step = 5;
                                break;
                            case 158:
                                step = 0;
                                break;
                            default:
                                gate = ctcrst.rxbajm(111);
                                step = 4;
                                break;
                        }
                        break;
                    case 7:
                        gate = ctcrst.rxbajm(112);
                        step = 4;
                        break;
                }
            }
        }

        [Obsolete]
        internal void cfaars()
        {
            cfaarr(ctcrki.ldwqcb, (uint)ctcrst.rxbajm(98));
        }

        /// <summary>
        /// Each table entry spans rxbajm(5) slots: the code sits at index * rxbajm(5) and its bit
        /// length at that offset plus rxbajm(1). The code is written through cfaarr(value,
        /// bitCount). An index past the table end throws when the code is read, before any bit is
        /// written.
        /// </summary>
        internal void cfaarr(uint[] table, uint index)
        {
            uint codeLength = 0;
            uint code = table[(int)index * ctcrst.rxbajm(5)];
            int route = 0;
            int check = 0;
            int gate = 0;
            int step = 0;
            // Step machine as above. Its arms read codeLength, make the single write call and
            // return.
            while (true)
            {
                switch (step)
                {
                    case 0:
                        route = ctcrst.rxbajm(1);
                        check = 12;
                        step = 1;
                        break;
                    case 1:
                        check ^= ctcrst.rxbajm(473);
                        step = 2;
                        break;
                    case 2:
                        gate = ctcrst.rxbajm(79);
                        step = 3;
                        break;
                    case 3:
                        gate ^= ctcrst.rxbajm(481);
                        switch (gate - 167)
                        {
                            case 0:
                                step = 4;
                                break;
                            case 1:
                                gate = 1;
                                step = 3;
                                break;
                            case 2:
                                check = ctcrst.rxbajm(6);
                                gate = ctcrst.rxbajm(6);
                                step = 3;
                                break;
                            case 3:
                                step = 1;
                                break;
                            default:
                                step = 2;
                                break;
                        }
                        break;
                    case 4:
                        switch (check - 165)
                        {
                            case 0:
                                check = 1;
                                step = 1;
                                break;
                            case 1:
                                step = 0;
                                break;
                            case 2:
                                step = 5;
                                break;
                            case 3:
                                step = 6;
                                break;
                            default:
                                gate = 0;
                                step = 3;
                                break;
                        }
                        break;
                    case 5:
                        switch (route)
                        {
                            case 168:
                                codeLength = table[(int)index * ctcrst.rxbajm(5) + ctcrst.rxbajm(1)];
                                route = ctcrst.rxbajm(6);
                                step = 6;
                                break;
                            case 169:
                                route = 0;
                                step = 6;
                                break;
                            case 170:
                                cfaarr(code, codeLength);
                                route = 2;
                                step = 6;
                                break;
                            case 171:
                                return;
                            default:
                                check = ctcrst.rxbajm(5);
                                step = 1;
                                break;
                        }
                        break;
                    case 6:
                        route ^= ctcrst.rxbajm(481);
                        check = ctcrst.rxbajm(6);
                        gate = ctcrst.rxbajm(6);
                        step = 3;
                        break;
                }
            }
        }
    }
}
