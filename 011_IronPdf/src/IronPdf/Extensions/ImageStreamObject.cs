/*
 * Turns an image source into a serialized object: the image bytes are read once, at construction,
 * into byte chunks, and those chunks are replayed each time ytkdje writes the object to a stream.
 * ytkdje builds a header from static byte sequences and size numbers, then writes the body either
 * as raw chunks after a length entry or through the lookup-table encoding in WriteHex. Which
 * optional header entries appear depends on settings read from syuqnp.yog(). The variant and
 * wrapped state steer the outer framing. Call SetVariant and SetWrapped before ytkdje for them to
 * take effect.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class ImageStreamObject : newzvu
    {
        /// <summary>
        /// This byte is written after the header, at WriteHex line ends and once at the very end of
        /// ytkdje.
        /// </summary>
        private const int NewLineCode = 15;

        private static readonly byte[] TypeBytes;
        private static readonly byte[] LengthKeyBytes;
        private static readonly byte[] OpenBytes;
        private static readonly byte[] SecondSizeKeyBytes;
        private static readonly byte[] ColorSpaceBytesA;
        private static readonly byte[] ColorSpaceBytesB;
        private static readonly byte[] SecondMeasureKeyBytes;
        private static readonly byte[] FirstMeasureKeyBytes;
        private static readonly byte[] FirstScaleKeyBytes;
        private static readonly byte[] SecondScaleKeyBytes;
        private static readonly byte[] FirstSizeKeyBytes;
        private static readonly byte[] ColorSpaceBytesC;
        /// <summary>
        /// Public lookup table filled by the static constructor. WriteHex copies a fixed-stride run
        /// of it for each input byte.
        /// </summary>
        public static readonly byte[] HexTable;
        /// <summary>
        /// Starts from the source and can be replaced by SetVariant. Only the four cases in ytkdje
        /// write extra framing bytes.
        /// </summary>
        private int _variant;
        private readonly float _height;
        /// <summary>
        /// The image bytes, captured once in the constructor and never rebuilt. GetTotalLength and
        /// both body writers read them.
        /// </summary>
        private readonly byte[][] _chunks;
        private readonly int _format;
        private readonly float _sourceHeight;
        private readonly float _sourceWidth;
        /// <summary>
        /// Defaults to false, so no outer framing is written until SetWrapped(true) is called.
        /// </summary>
        private bool _wrapped;
        private readonly float _width;

        /// <summary>
        /// Static byte sequences are built once per type. The table loop writes one character into
        /// two mirrored positions for each row/column pair, so a single pass fills both placements.
        /// </summary>
        static ImageStreamObject()
        {
            TypeBytes = newztb.yjq(nexayx.ecopfq("", 61105));
            LengthKeyBytes = newztb.yjq(nexayx.ecopfq("", 61418));
            ColorSpaceBytesA = newztb.yjq(nexayx.ecopfq("", 61209));
            FirstScaleKeyBytes = newztb.yjq(nexayx.ecopfq("", 60835));
            FirstSizeKeyBytes = newztb.yjq(nexayx.ecopfq("", 58985));
            SecondSizeKeyBytes = newztb.yjq(nexayx.ecopfq("", 58927));
            SecondMeasureKeyBytes = newztb.yjq(nexayx.ecopfq("", 58312));
            OpenBytes = newztb.yjq(nexayx.ecopfq("", 62436));
            ColorSpaceBytesB = newztb.yjq(nexayx.ecopfq("", 60185));
            ColorSpaceBytesC = newztb.yjq(nexayx.ecopfq("", 61912));
            SecondScaleKeyBytes = newztb.yjq(nexayx.ecopfq("", 63223));
            FirstMeasureKeyBytes = newztb.yjq(nexayx.ecopfq("", 62332));
            HexTable = new byte[nexayw.uugero(171)];

            char digit = (char)nexayw.uugero(102);
            for (int row = nexayw.uugero(0); row < nexayw.uugero(37); row += nexayw.uugero(2))
            {
                for (int column = nexayw.uugero(0); column < nexayw.uugero(37); column += nexayw.uugero(2))
                {
                    byte value = (byte)digit;
                    HexTable[(column * nexayw.uugero(37) + row) * nexayw.uugero(5) + nexayw.uugero(2)] = value;
                    HexTable[(row * nexayw.uugero(37) + column) * nexayw.uugero(5)] = value;
                }
                // The character advances once per row. When it reaches one threshold it jumps to a
                // different value, so the characters placed in the table do not follow one
                // continuous run.
                ushort next = (ushort)(digit + nexayw.uugero(2));
                digit = (char)next;
                if (next == nexayw.uugero(68))
                {
                    digit = (char)nexayw.uugero(144);
                }
            }
        }

        /// <summary>
        /// Captures every value the object needs up front, and the image bytes are read right away.
        /// A source with an unsupported format therefore fails here, not later during writing.
        /// </summary>
        public ImageStreamObject(newzym owner, newzto source) : base(owner)
        {
            _format = source.ledmdz;
            // Only these five format values are accepted. Any other value throws newzta before any
            // field beyond _format is set or any data is read.
            if (_format != nexayw.uugero(2)
                && _format != nexayw.uugero(1)
                && _format != nexayw.uugero(5)
                && _format != nexayw.uugero(32)
                && _format != nexayw.uugero(20))
            {
                throw new newzta(nexayx.ecopfq("", 58622));
            }
            _variant = source.ledmdt;
            _width = source.yigkwe;
            _height = ((newzuh)source).xwbnjw;
            _sourceWidth = source.ledmdz;
            _sourceHeight = source.ledmdy;
            _chunks = ReadChunks(source);
        }

        private byte[][] ReadChunks(newzto source)
        {
            int skipLength = nexayw.uugero(86);
            newzyx buffer = new newzyx();
            try
            {
                if (_format == nexayw.uugero(1))
                {
                    buffer.cqjibc(nexahv.vjqnlu(source));
                }
                else
                {
                    byte[] data = source.ledmdt;
                    if (data != null)
                    {
                        if (_format == nexayw.uugero(32))
                        {
                            // Copies the array past the skipped prefix. This assumes the array is
                            // at least skipLength bytes long.
                            buffer.Write(data, skipLength, data.Length - skipLength);
                        }
                        else
                        {
                            buffer.cqjibc(data);
                        }
                    }
                    else
                    {
                        Stream stream = newzsp.nflhwo(source.ledmdt);
                        if (_format == nexayw.uugero(32))
                        {
                            // A stream cannot be offset, so the prefix is consumed byte by byte. A
                            // negative ReadByte result means the stream ended inside the prefix,
                            // and that raises an IOException.
                            for (int skipped = nexayw.uugero(0); skipped < skipLength; skipped += nexayw.uugero(2))
                            {
                                if (stream.ReadByte() < nexayw.uugero(0))
                                {
                                    throw new IOException(nexayx.ecopfq("", 63216));
                                }
                            }
                        }
                        buffer.cqjibc(stream);
                        // The stream is disposed only after a successful read. If an exception is
                        // thrown first, this line is not reached.
                        stream.Dispose();
                    }
                }
                return buffer.ypc();
            }
            catch (IOException exception)
            {
                // I/O failures come back out as newzta with the same message, matching the
                // constructor's format error.
                throw new newzta(exception.Message);
            }
        }

        /// <summary>
        /// Adds up the lengths of the chunks visited by this loop. The loop uses the same stride as
        /// the raw-body writer, so the length written in the header matches the bytes that follow
        /// it.
        /// </summary>
        private int GetTotalLength()
        {
            int total = nexayw.uugero(0);
            for (int index = nexayw.uugero(0); index < _chunks.Length; index += nexayw.uugero(2))
            {
                total = total + _chunks[index].Length;
            }
            return total;
        }

        /// <summary>
        /// For each byte, the low bits picked out by the mask select a fixed-width run of HexTable
        /// to copy. After a set number of bytes a line-end byte is written and the counter resets.
        /// </summary>
        private void WriteHex(Stream output)
        {
            int column = nexayw.uugero(0);
            for (int chunkIndex = nexayw.uugero(0); chunkIndex < _chunks.Length; chunkIndex += nexayw.uugero(2))
            {
                byte[] chunk = _chunks[chunkIndex];
                for (int index = nexayw.uugero(0); index < chunk.Length; index += nexayw.uugero(2))
                {
                    output.Write(HexTable, (chunk[index] & nexayw.uugero(27)) * nexayw.uugero(5), nexayw.uugero(5));
                    if ((column = column + nexayw.uugero(2)) == nexayw.uugero(64))
                    {
                        output.WriteByte((byte)nexayw.uugero(NewLineCode));
                        column = nexayw.uugero(0);
                    }
                }
            }
            // Ends a partly filled last line. A line that ended exactly on the limit has already
            // had its line-end byte, so none is doubled.
            if (column > nexayw.uugero(0))
            {
                output.WriteByte((byte)nexayw.uugero(NewLineCode));
            }
        }

        public void SetVariant(int variant)
        {
            _variant = variant;
        }

        public void SetWrapped(bool wrapped)
        {
            _wrapped = wrapped;
        }

        /// <summary>
        /// Writes, in order: optional framing, the header keys, the size numbers, optional scale
        /// and measure entries, the body, the closing sequence twice, the optional framing close,
        /// and a final line-end byte.
        /// </summary>
        public override void ytkdje(Stream output)
        {
            if (_wrapped)
            {
                output.Write(newzwc.syuqoj, nexayw.uugero(0), newzwc.syuqoj.Length);
                // A variant outside these four cases leaves only the common framing prefix.
                switch (_variant)
                {
                    case 0:
                        output.Write(newzwp.pbtpiu, nexayw.uugero(0), newzwp.pbtpiu.Length);
                        break;
                    case 2:
                        output.Write(newzwp.pbtpiv, nexayw.uugero(0), newzwp.pbtpiv.Length);
                        break;
                    case 1:
                        output.Write(newzwp.pbtpis, nexayw.uugero(0), newzwp.pbtpis.Length);
                        break;
                    case 3:
                        output.Write(newzwp.pbtpit, nexayw.uugero(0), newzwp.pbtpit.Length);
                        break;
                }
            }

            output.Write(newzvu.syuqno, nexayw.uugero(0), newzvu.syuqno.Length);
            output.Write(OpenBytes, nexayw.uugero(0), OpenBytes.Length);
            output.Write(newzvu.syuqno, nexayw.uugero(0), newzvu.syuqno.Length);
            output.Write(TypeBytes, nexayw.uugero(0), TypeBytes.Length);
            // The color-space bytes are chosen from the format offset. Cases 1 and 2 share one
            // sequence, and cases 3 and 5 share another. Any other offset writes no color-space
            // entry.
            switch (_format - nexayw.uugero(2))
            {
                case 0:
                    output.Write(ColorSpaceBytesA, nexayw.uugero(0), ColorSpaceBytesA.Length);
                    break;
                case 1:
                case 2:
                    output.Write(ColorSpaceBytesB, nexayw.uugero(0), ColorSpaceBytesB.Length);
                    break;
                case 3:
                case 5:
                    output.Write(ColorSpaceBytesC, nexayw.uugero(0), ColorSpaceBytesC.Length);
                    break;
            }
            output.Write(FirstSizeKeyBytes, nexayw.uugero(0), FirstSizeKeyBytes.Length);

            // Width and height are truncated to int before frvdxf formats them, so fractional
            // sizes lose their fraction.
            byte[] number = frvdxf((int)_width);
            output.Write(number, nexayw.uugero(0), number.Length);
            output.Write(SecondSizeKeyBytes, nexayw.uugero(0), SecondSizeKeyBytes.Length);
            number = frvdxf((int)_height);
            output.Write(number, nexayw.uugero(0), number.Length);

            // Scale entries are written only when this setting is on. Each scale divides the
            // source dimension by the output dimension after multiplying by the same factor.
            if (syuqnp.yog().ndqxno())
            {
                output.Write(FirstScaleKeyBytes, nexayw.uugero(0), FirstScaleKeyBytes.Length);
                number = frvdxf((int)(nexayw.zmn(25) * _sourceWidth / _width));
                output.Write(number, nexayw.uugero(0), number.Length);
                output.Write(SecondScaleKeyBytes, nexayw.uugero(0), SecondScaleKeyBytes.Length);
                number = frvdxf((int)(nexayw.zmn(25) * _sourceHeight / _height));
                output.Write(number, nexayw.uugero(0), number.Length);
            }

            // With this setting on, both measure entries are always written with one factor.
            // Otherwise each entry is written only when its esihpk check passes or the format
            // matches, using a different factor.
            if (syuqnp.yog().ndqxnk())
            {
                output.Write(FirstMeasureKeyBytes, nexayw.uugero(0), FirstMeasureKeyBytes.Length);
                number = frvdxf((int)(_sourceWidth * nexayw.zmo(92)));
                output.Write(number, nexayw.uugero(0), number.Length);
                output.Write(SecondMeasureKeyBytes, nexayw.uugero(0), SecondMeasureKeyBytes.Length);
                number = frvdxf((int)(_sourceHeight * nexayw.zmo(92)));
                output.Write(number, nexayw.uugero(0), number.Length);
            }
            else
            {
                if (newzrv.esihpk(_width, _sourceWidth) || _format == nexayw.uugero(1))
                {
                    output.Write(FirstMeasureKeyBytes, nexayw.uugero(0), FirstMeasureKeyBytes.Length);
                    number = frvdxf((int)(_sourceWidth * nexayw.zmn(118)));
                    output.Write(number, nexayw.uugero(0), number.Length);
                }
                if (newzrv.esihpk(_height, _sourceHeight) || _format == nexayw.uugero(1))
                {
                    output.Write(SecondMeasureKeyBytes, nexayw.uugero(0), SecondMeasureKeyBytes.Length);
                    number = frvdxf((int)(_sourceHeight * nexayw.zmn(118)));
                    output.Write(number, nexayw.uugero(0), number.Length);
                }
            }

            // The raw body path writes the total length first, then the chunks unchanged. A newzyx
            // output receives the chunk array directly through cqjibc, while any other stream gets
            // the chunks one Write call at a time.
            if (syuqnp.yog().ndqxnl())
            {
                output.WriteByte((byte)nexayw.uugero(NewLineCode));
                output.Write(LengthKeyBytes, nexayw.uugero(0), LengthKeyBytes.Length);
                number = frvdxf(GetTotalLength());
                output.Write(number, nexayw.uugero(0), number.Length);
                output.Write(newzvu.syuqnn, nexayw.uugero(0), newzvu.syuqnn.Length);
                if (output is newzyx)
                {
                    ((newzyx)output).cqjibc(_chunks);
                }
                else
                {
                    for (int index = nexayw.uugero(0); index < _chunks.Length; index += nexayw.uugero(2))
                    {
                        output.Write(_chunks[index], nexayw.uugero(0), _chunks[index].Length);
                    }
                }
            }
            else
            {
                // Without the raw setting, the body goes through WriteHex. WriteHex adds its own
                // line-end bytes, so no length entry is written here.
                output.Write(newzvu.syuqnn, nexayw.uugero(0), newzvu.syuqnn.Length);
                output.WriteByte((byte)nexayw.uugero(NewLineCode));
                WriteHex(output);
            }

            // The same closing sequence is written twice, for both body forms.
            output.Write(newzvu.syuqnl, nexayw.uugero(0), newzvu.syuqnl.Length);
            output.Write(newzvu.syuqnl, nexayw.uugero(0), newzvu.syuqnl.Length);

            // This closes the framing opened at the start only when the object is wrapped, so the
            // prefix and suffix always appear as a pair.
            if (_wrapped)
            {
                output.Write(newzwb.syuqog, nexayw.uugero(0), newzwb.syuqog.Length);
            }
            output.WriteByte((byte)nexayw.uugero(NewLineCode));
        }
    }
}
