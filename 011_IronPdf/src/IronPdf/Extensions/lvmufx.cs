/*
 * Packs booleans into a byte buffer one row at a time. Each row holds bitsPerRow bits, and the
 * buffer holds rowCount rows of equal byte width. A caller first positions the writer with the int
 * overload of uogybh. It then feeds bits through the bool overload, or through uogybi, which turns
 * an int into a bit by comparing it with a constant. Full bytes are stored as they fill, and a
 * partial last byte is stored when the row's final bit arrives. egegup returns the filled buffer.
 */
namespace IronPdf.Extensions
{
    internal class lvmufx
    {
        private readonly byte[] buffer;
        private readonly int bitsPerRow;
        private readonly int rowCount;
        private int byteIndex;
        private int currentByte;
        private int bitIndex;

        public byte[] egegup
        {
            get
            {
                {
                    return buffer;
                }

            }
        }

        public lvmufx(int bitsPerRow, int rowCount)
        {
            {
                this.bitsPerRow = bitsPerRow;
                // The per-row byte width comes from bitsPerRow and two constants and is multiplied
                // by rowCount. The same width expression appears in uogybh(int), so the two must
                // change together.
                buffer = new byte[(bitsPerRow + lvmxrj.dykfqh(31)) / lvmxrj.dykfqh(2) * rowCount];
                this.rowCount = rowCount;
                // Positions the writer on a row so that bit writes have a valid byteIndex from the
                // start.
                uogybh(lvmxrj.dykfqh(0));
            }

        }

        public void uogybh(int row)
        {
            {
                bitIndex = lvmxrj.dykfqh(0);
                currentByte = lvmxrj.dykfqh(0);
                // Any bits gathered for the previous row but not yet stored are dropped here. The
                // row is subtracted from rowCount, so larger row values map to earlier offsets in
                // the buffer.
                byteIndex = (bitsPerRow + lvmxrj.dykfqh(31)) / lvmxrj.dykfqh(2) * (rowCount - lvmxrj.dykfqh(1) - row);
            }

        }

        public void uogybh(bool bit)
        {
            {
                // Extra bits past the row width are ignored until uogybh(int) starts a new row.
                if (bitIndex >= bitsPerRow)
                    return;
                if (bit)
                {
                    currentByte = (currentByte << lvmxrj.dykfqh(1)) + lvmxrj.dykfqh(1);
                }
                else
                {
                    currentByte = currentByte << lvmxrj.dykfqh(1);
                }
                bitIndex += lvmxrj.dykfqh(1);
                // Masking bitIndex detects a byte boundary, at which point the byte is stored and
                // the accumulator is cleared.
                if ((bitIndex & lvmxrj.dykfqh(31)) == 0)
                {
                    buffer[byteIndex] = (byte)currentByte;
                    byteIndex += lvmxrj.dykfqh(1);
                    currentByte = lvmxrj.dykfqh(0);
                    return;
                }
                // At the end of a row with a partial byte, the bits are shifted toward the high
                // end before storing. byteIndex is not advanced, because the next row is set up
                // explicitly.
                if (bitIndex == bitsPerRow)
                {
                    int padding = lvmxrj.dykfqh(2) - (bitIndex & lvmxrj.dykfqh(31));
                    currentByte = currentByte << padding;
                    buffer[byteIndex] = (byte)currentByte;
                }
            }

        }

        public void uogybi(int value)
        {
            uogybh(value < lvmxrj.dykfqh(43));
        }

    }
}
