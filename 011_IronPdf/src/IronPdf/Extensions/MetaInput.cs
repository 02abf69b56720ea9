/*
 * Reads multi-byte values from a stream one byte at a time, with the first byte unshifted and each
 * later byte shifted further left. Every read and every Skip adds to a running Length counter, so
 * callers can tell how far into a record they are. ReadColor reads three bytes as red, green and
 * blue and consumes a fourth. ReadShort builds on ReadWord.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class MetaInput
    {
        private readonly Stream stream;
        private int length;

        public MetaInput(Stream input)
        {
           stream = input;
        }

        public int ReadByte()
        {
            Length = Length + esyylg.vnctql(2);
            // Stream.ReadByte returns -1 at end of stream, and this method masks that value
            // instead of reporting it.
            return stream.ReadByte() & esyylg.vnctql(27);
        }

        public esytfj ReadColor()
        {
            int red = this.ReadByte();
            int green = this.ReadByte();
            int blue = this.ReadByte();
            this.ReadByte();
            return new esytfj(red, green, blue);
        }

        public int ReadInt()
        {
            this.Length += esyylg.vnctql(1);
            int first = this.stream.ReadByte();
            // Only the first byte is checked for end of stream; if it is missing, the zero
            // constant is returned.
            if (first < esyylg.vnctql(0))
                return esyylg.vnctql(0);
            int second = this.stream.ReadByte() << esyylg.vnctql(7);
            int third = this.stream.ReadByte() << esyylg.vnctql(36);
            return first + second + third + (this.stream.ReadByte() << esyylg.vnctql(81));
        }

        public int ReadShort()
        {
            int value = this.ReadWord();
            // Words above the threshold are reduced by a fixed constant, and smaller words are
            // returned unchanged.
            if (value > esyylg.vnctql(2937))
                value -= esyylg.vnctql(1181);
            return value;
        }

        public int ReadWord()
        {
            this.Length += esyylg.vnctql(4);
            int low = this.stream.ReadByte();
            if (low < esyylg.vnctql(0))
                return esyylg.vnctql(0);
            // Because + binds tighter than &, the mask applies to the combined sum, not just the
            // shifted high byte.
            return low + (this.stream.ReadByte() << esyylg.vnctql(7)) & esyylg.vnctql(1182);
        }

        public void Skip(int count)
        {
            this.Length += count;
            // Length counts the skipped bytes before esythf.nrtvik moves the stream.
            esythf.nrtvik(this.stream, count);
        }

        public int Length
        {
            get { return this.length; }
            private set { this.length = value; }
        }
    }
}
