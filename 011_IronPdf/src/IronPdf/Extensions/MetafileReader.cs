/*
 * Reads little-endian fields from a stream in sequence and keeps a running count in Length of the
 * bytes each call accounts for. Length is advanced before each read, including reads that hit the
 * end of the stream. ReadWord and ReadInt return zero when their first byte is missing.
 */
using IronPdf.Extensions;
using System.IO;

namespace IronPdf.Extensions
{
    sealed class MetafileReader
    {
        readonly System.IO.Stream stream;
        int length;

        public MetafileReader(System.IO.Stream input) => stream = input;

        public int Length
        {
            get => length;
            private set => length = value;
        }

        public int ReadByte()
        {
            Length += jbzaiw.upnwfu(1);
            return stream.ReadByte() & jbzaiw.upnwfu(27);
        }

        public jbyzcu ReadColor()
        {
            int red = ReadByte();
            int green = ReadByte();
            int blue = ReadByte();
            // The fourth byte of the colour record is read only to keep the stream and Length
            // aligned, and its value is discarded.
            ReadByte();
            return new jbyzcu(red, green, blue);
        }

        public int ReadInt()
        {
            Length += jbzaiw.upnwfu(2);
            int first = stream.ReadByte();
            if (first < jbzaiw.upnwfu(0))
            {
                return jbzaiw.upnwfu(0);
            }
            int second = stream.ReadByte() << jbzaiw.upnwfu(7);
            int third = stream.ReadByte() << jbzaiw.upnwfu(37);
            // The four bytes are combined by shifting and adding, with the first byte read landing
            // unshifted as the low byte.
            return first + second + third + (stream.ReadByte() << jbzaiw.upnwfu(86));
        }

        public int ReadShort()
        {
            int value = ReadWord();
            // Reinterprets the word read: values above a fixed bound have a fixed amount
            // subtracted, and all other values pass through unchanged.
            return value > jbzaiw.upnwfu(199) ? value - jbzaiw.upnwfu(219) : value;
        }

        public int ReadWord()
        {
            Length += jbzaiw.upnwfu(5);
            int low = stream.ReadByte();
            if (low < jbzaiw.upnwfu(0))
            {
                return jbzaiw.upnwfu(0);
            }
            // Addition binds tighter than the bitwise AND here, so the mask applies to the whole
            // sum of the low byte and the shifted high byte.
            return low + (stream.ReadByte() << jbzaiw.upnwfu(7)) & jbzaiw.upnwfu(164);
        }


        public void Skip(int count)
        {
            // Length moves forward by the full count requested, whatever jbyzeq.icadld actually
            // consumes from the stream.
            Length += count;
            jbyzeq.icadld(stream, count);
        }
    }
}
