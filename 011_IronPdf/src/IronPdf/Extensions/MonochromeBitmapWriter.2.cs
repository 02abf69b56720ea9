/*
 * Builds a one-bit-per-pixel image buffer row by row. Each row occupies a fixed stride of bytes,
 * and bits are shifted into a working byte that is stored whenever it fills. The last partial byte
 * of a row is padded and stored when the row's width is reached. BeginRow must be called before
 * each row after the first. Without it, bitIndex stays at width and further bits are ignored.
 */
namespace IronPdf.Extensions
{
    internal sealed class MonochromeBitmapWriter
    {
        private int bitIndex;
        private int currentByte;
        private readonly byte[] buffer;
        private readonly int width;
        private readonly int height;
        private int bytePosition;

        public MonochromeBitmapWriter(int width, int height)
        {
            this.width = width;
            this.height = height;
            // The row stride is (width + ywnjqh.llstbb(35)) / ywnjqh.llstbb(8), the same figure
            // BeginRow uses, and the buffer holds that stride times height.
            int size = (width + ywnjqh.llstbb(35)) / ywnjqh.llstbb(8) * height;
            buffer = new byte[size];
            BeginRow(ywnjqh.llstbb(0));
        }

        public void WriteBit(bool set)
        {
            // Bits beyond the row's width are dropped, so extra input per row has no effect.
            if (bitIndex >= width)
            {
                return;
            }
            if (set)
            {
                currentByte = (currentByte << ywnjqh.llstbb(1)) + ywnjqh.llstbb(1);
            }
            else
            {
                currentByte = currentByte << ywnjqh.llstbb(1);
            }
            bitIndex += ywnjqh.llstbb(1);
            if ((bitIndex & ywnjqh.llstbb(35)) == 0)
            {
                buffer[bytePosition] = (byte)currentByte;
                bytePosition += ywnjqh.llstbb(1);
                currentByte = ywnjqh.llstbb(0);
                return;
            }
            // A row whose width does not end on a byte boundary has its last byte shifted left by
            // the padding amount. It is written without advancing bytePosition.
            if (bitIndex == width)
            {
                int padding = ywnjqh.llstbb(8) - (bitIndex & ywnjqh.llstbb(35));
                currentByte = currentByte << (padding & ywnjqh.llstbb(89));
                buffer[bytePosition] = (byte)currentByte;
            }
        }

        public void WritePixel(int value)
        {
            WriteBit(value < ywnjqh.llstbb(41));
        }

        public void BeginRow(int row)
        {
            bitIndex = ywnjqh.llstbb(0);
            currentByte = ywnjqh.llstbb(0);
            // Row r starts at stride × (height − 1 − r), so row 0 is the last row in the buffer
            // and rows are stored bottom-up.
            bytePosition = (width + ywnjqh.llstbb(35)) / ywnjqh.llstbb(8) * (height - ywnjqh.llstbb(1) - row);
        }

        public byte[] Data
        {
            get
            {
                // The internal array itself is returned, so callers see, and can change, the live
                // buffer.
                return buffer;
            }
        }
    }
}
