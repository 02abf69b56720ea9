/*
 * Reads bits from a byte array, one byte at a time, starting at a given offset. The constructor
 * records the array and offsets, sets position to startOffset, loads that byte into currentByte
 * and sets bitsLeft to rxbajm(7), the value the peek method treats as an untouched byte. Callers
 * peek the unread bits with ujrxgu(out) and consume some with ujrxgv. ujrxgv loads the next byte
 * through ujrxgu() once the current one is used up. ujrxgu(uint) tests one bit at an offset below
 * end.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class ctcrkk
    {
        /// <summary>
        /// Unread bits left in currentByte. It equals rxbajm(7) right after a byte is loaded.
        /// </summary>
        private uint bitsLeft;
        /// <summary>
        /// Limit compared only by ujrxgu(uint offset): offsets at or above it are not read.
        /// </summary>
        private readonly uint end;
        private byte currentByte;
        private readonly uint start;
        /// <summary>
        /// Index in data of the byte held in currentByte.
        /// </summary>
        private uint position;
        private readonly byte[] data;

        /// <summary>
        /// The arms below assign end, start, bitsLeft, position and currentByte. currentByte is
        /// read from bytes at position, so it reads the right byte only once position holds
        /// startOffset.
        /// </summary>
        internal ctcrkk(byte[] bytes, uint startOffset, uint endOffset)
        {
            data = bytes;
            int action = 0;
            int route = 0;
            int gate = 0;
            int step = 0;
            // step selects the arm, while action, route and gate, XORed with ctcrst.rxbajm values,
            // select the next one. The loop ends only at the return arm.
            while (true)
            {
                switch (step)
                {
                    case 0:
                        action = ctcqdc.gpouvu(152);
                        route = -7;
                        step = 1;
                        break;
                    case 1:
                        route ^= ctcrst.rxbajm(467);
                        step = 2;
                        break;
                    case 2:
                        gate = ctcrst.rxbajm(105);
                        step = 3;
                        break;
                    case 3:
                        gate ^= ctcrst.rxbajm(485);
                        switch (gate - 158)
                        {
                            case 0:
                                gate = 53;
                                step = 3;
                                break;
                            case 1:
                                step = 5;
                                break;
                            case 2:
                                step = 6;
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
                        action ^= ctcrst.rxbajm(457);
                        step = 6;
                        break;
                    case 5:
                        switch (route)
                        {
                            case -170:
                                step = 0;
                                break;
                            case -169:
                                switch (action)
                                {
                                    case -162:
                                        end = endOffset;
                                        action = -8;
                                        step = 4;
                                        break;
                                    case -161:
                                        start = startOffset;
                                        action = -59;
                                        step = 4;
                                        break;
                                    case -160:
                                        bitsLeft = (uint)ctcrst.rxbajm(7);
                                        action = -1;
                                        step = 4;
                                        break;
                                    case -159:
                                        currentByte = bytes[(int)position];
                                        action = -5;
                                        step = 4;
                                        break;
                                    case -158:
                                        action = ctcrqn.ksxgaz(56);
                                        step = 4;
                                        break;
                                    case -157:
                                        position = startOffset;
                                        action = -6;
                                        step = 4;
                                        break;
                                    case -156:
                                        return;
                                    default:
                                        route = -10;
                                        step = 1;
                                        break;
                                }
                                break;
                            case -168:
                                route = -8;
                                step = 1;
                                break;
                            case -167:
                                step = 4;
                                break;
                            default:
                                gate = ctcrst.rxbajm(4);
                                step = 3;
                                break;
                        }
                        break;
                    case 6:
                        route = ctcqyo.jvmeqe.ertadb.bbuhcn(90);
                        gate = 10;
                        step = 3;
                        break;
                }
            }
        }

        /// <summary>
        /// For an offset below end, it calls yvy(offset) first. It then peeks the unread bits,
        /// masks them with rxbajm(67) and reports whether any masked bit is set. Offsets at or past
        /// end return rxbajm(0) != 0 without reading data.
        /// </summary>
        internal bool ujrxgu(uint offset)
        {
            if (offset < end)
            {
                yvy(offset);
                uint bitCount;
                return (ujrxgu(out bitCount) & ctcrst.rxbajm(67)) > ctcrst.rxbajm(0);
            }

            return ctcrst.rxbajm(0) != 0;
        }

        /// <summary>
        /// Moves to the following byte and marks it fully unread. Nothing here compares position
        /// with end, so the array indexer is the only bound and stepping past data throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal void ujrxgu()
        {
            uint num = position + (uint)ctcrst.rxbajm(1);
            position = num;
            currentByte = data[(int)num];
            bitsLeft = (uint)ctcrst.rxbajm(7);
        }

        /// <summary>
        /// An untouched byte, where bitsLeft equals rxbajm(7), is returned whole. Otherwise
        /// currentByte is shifted left by the consumed count, rxbajm(7) - bitsLeft, so the consumed
        /// high bits fall out through the (byte) cast and the unread bits start at the top.
        /// bitCount tells the caller how many leading bits of the result are valid.
        /// </summary>
        internal byte ujrxgu(out uint bitCount)
        {
            uint num = bitsLeft;
            int num2 = ctcrst.rxbajm(7);
            if (num == (uint)num2)
            {
                bitCount = (uint)ctcrst.rxbajm(7);
                return currentByte;
            }
            bitCount = bitsLeft;
            return (byte)(currentByte << (ctcrst.rxbajm(7) - (int)bitsLeft & ctcrst.rxbajm(93)));
        }

        /// <summary>
        /// Consumes count bits. Using exactly the remaining bits loads the next byte through
        /// ujrxgu(). A smaller count only lowers bitsLeft, so the next peek shifts further.
        /// </summary>
        internal void ujrxgv(uint count)
        {
            if (count == bitsLeft)
            {
                ujrxgu();
                return;
            }
            bitsLeft -= count;
        }
    }
}
