/*
 * Builds a packed one-bit-per-pixel image in a byte array whose row stride is derived from the
 * width. BeginRow points the write index at the row's place in the array. WriteBit shifts bits
 * into a working byte, most significant first, and stores it when it fills or the row ends.
 * WritePixel turns a level into a bit by a threshold. Each row must start with BeginRow; the
 * constructor does this for row 0.
 */
namespace IronPdf.Extensions
{
    sealed class MonochromeBitmapWriter
    {
        int bitIndex;
        int currentByte;
        readonly byte[] data;
        readonly int width;
        readonly int height;
        int byteIndex;

        public MonochromeBitmapWriter(int width, int height) {
            this.width = width;
            this.height = height;
            // This is the row stride times the height; BeginRow uses the same stride formula, so
            // the two must change together.
            int size = (width + curcik.emplcv(33)) / curcik.emplcv(5) * height;
            this.data = new byte[size];
            this.BeginRow(curcik.emplcv(0));
        }

        public void WriteBit(bool set) {
            // Bits past the row width are ignored, so extra writes within a row have no effect.
            if (this.bitIndex >= this.width) {
                return;
            }
            if (set) {
                this.currentByte = (this.currentByte << curcik.emplcv(1)) + curcik.emplcv(1);
            }
            else {
                this.currentByte = this.currentByte << curcik.emplcv(1);
            }
            this.bitIndex += curcik.emplcv(1);
            if ((this.bitIndex & curcik.emplcv(33)) == 0) {
                this.data[this.byteIndex] = (byte)this.currentByte;
                this.byteIndex += curcik.emplcv(1);
                this.currentByte = curcik.emplcv(0);
                return;
            }
            // A partial last byte is shifted so its bits sit at the top, then stored without
            // advancing byteIndex; the next BeginRow recomputes the index anyway.
            if (this.bitIndex == this.width) {
                int padding = curcik.emplcv(5) - (this.bitIndex & curcik.emplcv(33));
                this.currentByte = this.currentByte << (padding & curcik.emplcv(94));
                this.data[this.byteIndex] = (byte)this.currentByte;
            }
        }

        public void WritePixel(int level) {
            // Levels below curcik.emplcv(40) produce a set bit.
            this.WriteBit(level < curcik.emplcv(40));
        }

        public void BeginRow(int row) {
            this.bitIndex = curcik.emplcv(0);
            this.currentByte = curcik.emplcv(0);
            // The offset is the stride times (height - curcik.emplcv(1) - row), so higher row
            // numbers land earlier in the array.
            this.byteIndex = (this.width + curcik.emplcv(33)) / curcik.emplcv(5) * (this.height - curcik.emplcv(1) - row);
        }

        public byte[] Data {
            // Returns the internal array itself, so any later writes show up in it.
            get {
                return this.data;
            }
        }
    }
}
