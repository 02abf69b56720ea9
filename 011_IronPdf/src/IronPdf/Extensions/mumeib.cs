/*
 * Reads metafile records from a stream: WmfInputStream pulls bytes, colours and two-byte words
 * while keeping its own position counter, and WmfBrush fills its style, colour and hatch from that
 * reader. The brush fields must be read in the order style word, four-byte colour, hatch word,
 * because the reader offers no seeking.
 */
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions {
    internal sealed class WmfInputStream {
        private readonly Stream stream;
        /// <summary>
        /// A counter advanced by each read or skip, kept apart from the underlying stream's own
        /// position.
        /// </summary>
        private int position;
        public WmfInputStream(Stream source) {
            stream = source;
        }
        public int ReadByte() {
            Position += mumfwq.eyypbk(1);
            return stream.ReadByte() & mumfwq.eyypbk(28);
        }
        /// <summary>
        /// Reads red, green and blue bytes and discards the fourth byte of the colour record.
        /// </summary>
        public mumdtc ReadColor() {
            int red = ReadByte();
            int green = ReadByte();
            int blue = ReadByte();
            ReadByte();
            return new mumdtc(red, green, blue);
        }
        /// <summary>
        /// Words above a threshold are shifted down by a fixed amount, which maps the unsigned word
        /// onto a signed range.
        /// </summary>
        public int ReadShort() {
            int value = ReadWord();
            if (value > mumfwq.eyypbk(2253)) {
                value -= mumfwq.eyypbk(217);
            }
            return value;
        }
        /// <summary>
        /// Returns zero if the stream is already at its end; otherwise the second byte is shifted
        /// left and added to the first, and because + binds tighter than &amp;, the mask applies to
        /// the sum.
        /// </summary>
        public int ReadWord() {
            Position += mumfwq.eyypbk(6);
            int low = stream.ReadByte();
            if (low < mumfwq.eyypbk(0)) {
                return mumfwq.eyypbk(0);
            }
            return low + (stream.ReadByte() << mumfwq.eyypbk(8)) & mumfwq.eyypbk(218);
        }
        /// <summary>
        /// Advances the counter by count and leaves the actual skipping on the stream to
        /// mumduy.onpxtt.
        /// </summary>
        public void Skip(int count) {
            Position += count;
            mumduy.onpxtt(stream, count);
        }
        public int Position {
            get {
                return position;
            }
            private set {
                position = value;
            }
        }
    }
    internal sealed class WmfBrush : mumeif {
        /// <summary>
        /// Style and hatch codes that Style and Hatch can be compared against after Read.
        /// </summary>
        public const int StyleDibPattern = 5;
        public const int StyleHatched = 2;
        public const int StyleNull = 1;
        public const int StylePattern = 3;
        public const int StyleSolid = 0;
        public const int HatchBDiagonal = 3;
        public const int HatchCross = 4;
        public const int HatchDiagCross = 5;
        public const int HatchFDiagonal = 2;
        public const int HatchHorizontal = 0;
        public const int HatchVertical = 1;
        private int hatch;
        private int style;
        private mumdtc color = mumdtc.bgnwoz;
        public WmfBrush() {
            jinujf = mumfwq.eyypbk(6);
        }
        /// <summary>
        /// Consumes the record fields in their fixed order, so changing the order of these calls
        /// misreads every later field.
        /// </summary>
        public void Read(WmfInputStream reader) {
            Style = reader.ReadWord();
            Color = reader.ReadColor();
            Hatch = reader.ReadWord();
        }
        public mumdtc Color {
            get {
                return color;
            }
            private set {
                color = value;
            }
        }
        public int Hatch {
            get {
                return hatch;
            }
            private set {
                hatch = value;
            }
        }
        public int Style {
            get {
                return style;
            }
            private set {
                style = value;
            }
        }
    }
}
