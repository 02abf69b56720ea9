/*
 * Packs single bits, most significant first, into a byte buffer sized from a bit count per row and
 * a row count. Each elsmcq call shifts one bit into pending. When the masked low bits of
 * rowBitPosition return to zero, pending is stored at byteIndex and cleared. When the row width is
 * reached partway through a unit, the leftover bits are shifted up before storing. Bits past the
 * row width are dropped.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class oqlhdr
    {
        public oqlhdr(int bitsPerRow, int rows)
        {
            rowBits = bitsPerRow;
            rowCount = rows;
            elsmcr(oqlkwl.mkhgyn(0));
            // Adds a constant to the row width before dividing, so a partial trailing unit in each
            // row gets its own byte, then multiplies by the row count.
            buffer = new byte[(bitsPerRow + oqlkwl.mkhgyn(33)) / oqlkwl.mkhgyn(4) * rows];
        }

        public void elsmcq(bool bit)
        {
            if (rowBitPosition >= rowBits)
                return;

            // A true bit shifts pending left and adds one, so the earliest bit written ends up in
            // the highest position.
            if (bit)
                pending = (pending << oqlkwl.mkhgyn(1)) + oqlkwl.mkhgyn(1);
            else
                pending <<= oqlkwl.mkhgyn(1);
            rowBitPosition += oqlkwl.mkhgyn(1);
            if ((oqlkwl.mkhgyn(0) == (rowBitPosition & oqlkwl.mkhgyn(33))))
            {
                buffer[byteIndex] = (byte)pending;
                byteIndex += oqlkwl.mkhgyn(1);
                pending = oqlkwl.mkhgyn(0);
                return;
            }

            // Shifting left by the unused width leaves zero padding in the low bits of the last
            // partial byte.
            if (rowBitPosition == rowBits)
            {
                int a = oqlkwl.mkhgyn(4) - (rowBitPosition & oqlkwl.mkhgyn(33));
                pending = pending << (a & oqlkwl.mkhgyn(91));
                buffer[byteIndex] = (byte)pending;
            }
        }
        /// <summary>
        /// Values below the threshold count as a set bit and all others as a clear bit.
        /// </summary>
        public void elsmcq(int value) => elsmcq((value < oqlkwl.mkhgyn(64)));

        /// <summary>
        /// Returns the buffer field itself, so callers see and share later writes.
        /// </summary>
        public byte[] clmxcv => buffer;

        private int rowBitPosition;
        private int pending;
        private readonly byte[] buffer;
        private readonly int rowBits;
        private readonly int rowCount;
        private int byteIndex;
    }
}
