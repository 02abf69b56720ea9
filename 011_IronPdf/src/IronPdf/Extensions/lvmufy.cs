/*
 * Reads bits from a byte array, starting at start, while keeping the current byte and a count of
 * its unread bits. sgmdeq(out) peeks at the unread bits aligned to the high end of a byte. sgmder
 * consumes some of those bits, and sgmdeq() moves on a whole byte. awkj answers false for any
 * offset at or past end and otherwise tests the current byte against a mask.
 */
namespace IronPdf.Extensions
{
    internal partial class lvmufy
    {
        private readonly byte[] data;
        private uint position;
        private readonly uint start;
        private byte currentByte;
        private uint bitsLeft;
        private readonly uint end;

        internal lvmufy(byte[] data, uint start, uint end)
        {
            {
                this.data = data;
                position = start;
                this.start = start;
                // data[start] is read at once, so start must index inside data.
                currentByte = data[(int)position];
                bitsLeft = (uint)lvmxrj.dykfqh(2);
                this.end = end;
            }

        }

        internal bool awkj(uint offset)
        {
            {
                if (offset >= end)
                {
                    return lvmxrj.dykfqh(0) != 0;
                }
                sgmdeq(offset);
                return (sgmdeq(out uint bitCount) & lvmxrj.dykfqh(43)) > lvmxrj.dykfqh(0);
            }

        }

        internal byte sgmdeq(out uint bitCount)
        {
            {
                // An untouched byte is returned as is. Otherwise it is shifted left so the unread
                // bits sit at the top, and bitCount reports how many of them are valid.
                if ((int)bitsLeft == lvmxrj.dykfqh(2))
                {
                    bitCount = (uint)lvmxrj.dykfqh(2);
                    return currentByte;
                }
                else
                {
                    bitCount = bitsLeft;
                }
                return (byte)(currentByte << (lvmxrj.dykfqh(2) - (int)bitsLeft));
            }

        }

        internal void sgmdeq()
        {
            {
                position += (uint)lvmxrj.dykfqh(1);
                // There is no check against end here, so moving past the array throws
                // IndexOutOfRangeException.
                currentByte = data[(int)position];
                bitsLeft = (uint)lvmxrj.dykfqh(2);
            }

        }

        internal void sgmder(uint count)
        {
            {
                // Callers must pass a count no larger than bitsLeft. Only an exact match moves on
                // to the next byte.
                if (count == bitsLeft)
                {
                    this.sgmdeq();
                    return;
                }
                bitsLeft -= count;
            }

        }

    }
}
