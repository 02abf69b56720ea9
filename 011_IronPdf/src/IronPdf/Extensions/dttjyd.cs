/*
 * Provides a reader that pulls word, signed, byte and color values from a stream while keeping a
 * running tally of bytes consumed, plus drawing objects that carry a type code. A pen is created
 * with its type code set, then filled by Init, which reads its style, width and color through the
 * reader in a fixed sequence.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal class MetaStreamReader
    {
        Stream stream;
        /// <summary>
        /// The tally grows by set amounts on each call, not by what the stream actually returned,
        /// so it keeps rising even past the end of the stream.
        /// </summary>
        int bytesRead;
        public MetaStreamReader(Stream input)
        {
            stream = input;
        }
        public int ReadWord()
        {
            bytesRead += dttmln.egwpxv(5);
            int low = stream.ReadByte();
            // When the first byte falls below this bound, the second byte is left unread and the
            // fallback value is returned.
            if (low < dttmln.egwpxv(0))
            {
                return dttmln.egwpxv(0);
            }
            // Because + binds tighter than &, the mask applies to the sum of the first byte and
            // the shifted second byte.
            return low + (stream.ReadByte() << dttmln.egwpxv(8)) & dttmln.egwpxv(165);
        }
        public int ReadShort()
        {
            int value = ReadWord();
            // Word values above the threshold are shifted down by an offset, giving a signed
            // result from the unsigned word.
            if (value > dttmln.egwpxv(200))
            {
                value -= dttmln.egwpxv(220);
            }
            return value;
        }
        public int ReadByte()
        {
            bytesRead += dttmln.egwpxv(2);
            return stream.ReadByte() & dttmln.egwpxv(29);
        }
        public void Skip(int count)
        {
            bytesRead += count;
            // The tally is raised by the full count whether or not the stream holds that many
            // bytes.
            dttknb.hrcnyl(stream, count);
        }
        public int BytesRead
        {
            get
            {
                return bytesRead;
            }
        }

        public dttkbp ReadColor()
        {
            int red = ReadByte();
            int green = ReadByte();
            int blue = ReadByte();
            // The fourth byte is read and dropped so the next field starts in the right place.
            ReadByte();
            return new dttkbp(red, green, blue);
        }
    }
    internal class MetaObject
    {
        public const int ObjectTypeNone = 0;
        public const int ObjectTypePen = 1;
        public const int ObjectTypeBrush = 2;
        public const int ObjectTypeFont = 3;
        public int objectType = dttmln.egwpxv(0);
        public MetaObject()
        {
        }
        public MetaObject(int type)
        {
            objectType = type;
        }
        public int Type
        {
            get
            {
                return objectType;
            }
        }

    }

    internal class MetaPen : MetaObject
    {
        public const int PenStyleSolid = 0;
        public const int PenStyleDash = 1;
        public const int PenStyleDot = 2;
        public const int PenStyleDashDot = 3;
        public const int PenStyleNull = 5;
        public const int HatchStyleHorizontal = 0;
        public const int HatchStyleVertical = 1;
        public const int HatchStyleForwardDiagonal = 2;
        public const int HatchStyleBackwardDiagonal = 3;
        public const int HatchStyleCross = 4;
        public const int HatchStyleDiagonalCross = 5;
        int style = dttmln.egwpxv(0), width;

        dttkbp color = dttkbp.afwycd;

        public MetaPen() => objectType = dttmln.egwpxv(5);

        public void Init(MetaStreamReader reader)
        {
            // Fields are read in stream order, with one word discarded before the color;
            // reordering these calls would misalign every later value.
            style = reader.ReadWord();
            width = reader.ReadWord();
            reader.ReadWord();
            color = reader.ReadColor();
        }
        public int Style
        {
            get
            {
                return style;
            }
        }
        public int Width
        {
            get
            {
                return width;
            }
        }
        public dttkbp Color
        {
            get
            {
                return color;
            }
        }
    }
}
