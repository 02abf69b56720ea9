/*
 * Reads bits from a byte array, starting at a given offset. It keeps the current byte and a count
 * of that byte's unread bits. PeekBits shows those unread bits, and Skip uses them up, moving to
 * the next byte when it consumes exactly the bits that are left.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class BitReader
    {
        private uint bitsLeft;
        private readonly uint length;
        private byte currentByte;
        private readonly uint startOffset;
        private uint position;
        private readonly byte[] data;

        /// <summary>
        /// Construction loads data[offset] at once, so offset must lie inside data or an
        /// IndexOutOfRangeException is thrown.
        /// </summary>
        internal BitReader(byte[] data, uint offset, uint length)
        {
            this.data = data;
            position = offset;
            startOffset = offset;
            this.length = length;
            bitsLeft = (uint)ywnjqh.llstbb(8);
            currentByte = data[(int)position];
        }

        /// <summary>
        /// Indices at or beyond length return a fixed result and never reach mayhvm or PeekBits.
        /// </summary>
        internal bool ReadBitAt(uint index)
        {
            if (index < length)
            {
                mayhvm(index);
                uint count;
                return (PeekBits(out count) & ywnjqh.llstbb(41)) > ywnjqh.llstbb(0);
            }
            return ywnjqh.llstbb(0) != 0;
        }

        internal void NextByte()
        {
            position = position + (uint)ywnjqh.llstbb(1);
            currentByte = data[(int)position];
            bitsLeft = (uint)ywnjqh.llstbb(8);
        }

        /// <summary>
        /// The current byte is shifted left by how far bitsLeft is below its reset value, and the
        /// cast to byte drops the bits pushed past the top.
        /// </summary>
        internal byte PeekBits(out uint count)
        {
            if ((int)bitsLeft == ywnjqh.llstbb(8))
            {
                count = (uint)ywnjqh.llstbb(8);
                return currentByte;
            }
            count = bitsLeft;
            return (byte)(currentByte << (ywnjqh.llstbb(8) - (int)bitsLeft & ywnjqh.llstbb(89)));
        }

        internal void Skip(uint count)
        {
            if (count == bitsLeft)
            {
                NextByte();
                return;
            }
            bitsLeft -= count;
        }
    }
}
