/*
 * Wraps a stream as a sequential reader and keeps a running Length of bytes consumed. ReadColor
 * and ReadShort are built on ReadByte, and Skip advances both the count and the stream.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal partial class InputMeta
    {
        private readonly Stream input;

        private int length;

        public InputMeta(Stream stream)
        {
            input = stream;
        }

        public int Length
        {
            get => length;
            private set => length = value;
        }

        public int ReadByte()
        {
            // Length grows before the read, even at end of stream, so it counts bytes requested,
            // not bytes actually delivered.
            Length = Length + jydelg.pobmof(1);
            return input.ReadByte() & jydelg.pobmof(25);
        }

        public jyczfe ReadColor()
        {
            int red = ReadByte();
            int green = ReadByte();
            int blue = ReadByte();
            // The fourth byte is read only to keep the stream position and Length in step, and its
            // value is discarded.
            ReadByte();
            return new jyczfe(red, green, blue);
        }

        public int ReadShort()
        {
            int value = gdqsmp();
            if (value > jydelg.pobmof(199))
            {
                value -= jydelg.pobmof(219);
            }
            return value;
        }

        public void Skip(int count)
        {
            Length += count;
            jyczha.tkstxx(input, count);
        }
    }
}
