/*
 * Reads single bytes, little-endian integers and colours from a forward-only stream while counting
 * the bytes it consumes in Position. Every read advances the underlying stream, so callers must
 * request fields in the order they were written.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class ImageStreamReader
    {
        private readonly Stream stream;
        private int position;

        public ImageStreamReader(Stream input) { this.stream = input; }

        public int ReadByte()
        {
            Position = Position + ywnjqh.llstbb(1);
            // Position is increased before the read, so it also counts a read past the end of the
            // stream.
            return this.stream.ReadByte() & ywnjqh.llstbb(28);
        }

        public ywnhmt ReadColor()
        {
            int i1 = ReadByte();
            int i2 = ReadByte();
            int i3 = ReadByte();
            // The fourth byte is read only to keep the stream aligned and is then discarded.
            ReadByte();
            return new ywnhmt(i1, i2, i3);
        }

        public int ReadInt32()
        {
            Position += ywnjqh.llstbb(2);
            int byte1 = this.stream.ReadByte();
            // At end of stream the first byte is negative. The method then returns
            // ywnjqh.llstbb(0) without reading the other three bytes, although Position has
            // already advanced.
            if (byte1 < ywnjqh.llstbb(0))
            {
                return ywnjqh.llstbb(0);
            }
            int byte2 = this.stream.ReadByte() << ywnjqh.llstbb(8);
            int byte3 = this.stream.ReadByte() << ywnjqh.llstbb(37);
            return byte1 + byte2 + byte3
                   + (this.stream.ReadByte() << ywnjqh.llstbb(82));
        }

        public int ReadSigned()
        {
            int i = wcvnnu();
            if (i > ywnjqh.llstbb(2561))
            {
                i -= ywnjqh.llstbb(276);
            }
            return i;
        }

        public void Skip(int count)
        {
            Position += count;
            ywnhop.bovyqm(this.stream, count);
        }

        public int Position
        {
            get
            {
                return this.position;
            }
            private set
            {
                this.position = value;
            }
        }
    }
}
