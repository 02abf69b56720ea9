/*
 * Models one border (position, style, width and colour) and writes it to a stream as byte keywords
 * followed by numbers. There are two ways to build one: copy another block under a new border
 * type, or pass raw values, in which case the width is scaled and capped and the colour gets a
 * default. WriteContent first checks style, position and width. It then picks a position keyword
 * by border type and writes the style, width and colour parts. If any check fails, nothing at all
 * is written for the block.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class NColorBlock : NObject
    {
        /// <summary>
        /// Position flags are powers of two so they can be OR-ed into one mask. For example,
        /// BoxBorder 15 is 1 | 2 | 4 | 8, which covers the left, top, right and bottom sides.
        /// </summary>
        protected internal const int BottomBorder = 8;
        protected internal const int BoxBorder = 15;
        protected internal const int CellBorder = 2;
        protected internal const int HorizontalBorder = 32;
        protected internal const int LeftBorder = 1;
        protected internal const int NoBorder = 0;
        protected internal const int RightBorder = 4;
        protected internal const int RowBorder = 1;
        protected internal const int TopBorder = 2;
        protected internal const int VerticalBorder = 16;
        /// <summary>
        /// Each public style code equals the case value in GetStyleBytes that returns the matching
        /// keyword. For example, BorderDouble 7 selects BorderStyleDouble.
        /// </summary>
        public const int BorderDashed = 5;
        public const int BorderDotDash = 8;
        public const int BorderDotDotDash = 9;
        public const int BorderDotted = 4;
        public const int BorderDouble = 7;
        public const int BorderDoubleThick = 2;
        public const int BorderDoubleWavy = 21;
        public const int BorderEmboss = 23;
        public const int BorderEngrave = 24;
        public const int BorderHairline = 6;
        public const int BorderNone = 0;
        public const int BorderShadowed = 3;
        public const int BorderSingle = 1;
        public const int BorderStriped = 22;
        public const int BorderThickThin = 11;
        public const int BorderThickThinLarge = 17;
        public const int BorderThickThinMed = 14;
        public const int BorderThinThick = 12;
        public const int BorderThinThickLarge = 18;
        public const int BorderThinThickMed = 15;
        public const int BorderThinThickThin = 13;
        public const int BorderThinThickThinLarge = 19;
        public const int BorderThinThickThinMed = 16;
        public const int BorderTriple = 10;
        public const int BorderWavy = 20;
        /// <summary>
        /// Keyword byte arrays are resolved once from the NStrings table when the type initializes.
        /// They are shared by every instance and written as they stand.
        /// </summary>
        protected internal static readonly byte[] BorderColorNumber =
            NDocWriter.GetBytes(NStrings.Get(257244));
        protected internal static readonly byte[] BorderStyleDashed =
            NDocWriter.GetBytes(NStrings.Get(258041));
        protected internal static readonly byte[] BorderStyleDotDash =
            NDocWriter.GetBytes(NStrings.Get(257999));
        protected internal static readonly byte[] BorderStyleDotDotDash =
            NDocWriter.GetBytes(NStrings.Get(257802));
        protected internal static readonly byte[] BorderStyleDotted =
            NDocWriter.GetBytes(NStrings.Get(257822));
        protected internal static readonly byte[] BorderStyleDouble =
            NDocWriter.GetBytes(NStrings.Get(257850));
        protected internal static readonly byte[] BorderStyleDoubleThick =
            NDocWriter.GetBytes(NStrings.Get(257842));
        protected internal static readonly byte[] BorderStyleDoubleWavy =
            NDocWriter.GetBytes(NStrings.Get(257955));
        protected internal static readonly byte[] BorderStyleEmboss =
            NDocWriter.GetBytes(NStrings.Get(257975));
        protected internal static readonly byte[] BorderStyleEngrave =
            NDocWriter.GetBytes(NStrings.Get(257891));
        protected internal static readonly byte[] BorderStyleHairline =
            NDocWriter.GetBytes(NStrings.Get(257910));
        protected internal static readonly byte[] BorderStyleShadowed =
            NDocWriter.GetBytes(NStrings.Get(257146));
        protected internal static readonly byte[] BorderStyleSingle =
            NDocWriter.GetBytes(NStrings.Get(257138));
        protected internal static readonly byte[] BorderStyleStriped =
            NDocWriter.GetBytes(NStrings.Get(257236));
        protected internal static readonly byte[] BorderStyleThickThin =
            NDocWriter.GetBytes(NStrings.Get(257060));
        protected internal static readonly byte[] BorderStyleThickThinLarge =
            NDocWriter.GetBytes(NStrings.Get(258002));
        protected internal static readonly byte[] BorderStyleThickThinMed =
            NDocWriter.GetBytes(NStrings.Get(257830));
        protected internal static readonly byte[] BorderStyleThinThick =
            NDocWriter.GetBytes(NStrings.Get(257099));
        protected internal static readonly byte[] BorderStyleThinThickLarge =
            NDocWriter.GetBytes(NStrings.Get(257119));
        protected internal static readonly byte[] BorderStyleThinThickMed =
            NDocWriter.GetBytes(NStrings.Get(257030));
        protected internal static readonly byte[] BorderStyleThinThickThin =
            NDocWriter.GetBytes(NStrings.Get(257050));
        protected internal static readonly byte[] BorderStyleThinThickThinLarge =
            NDocWriter.GetBytes(NStrings.Get(257931));
        protected internal static readonly byte[] BorderStyleThinThickThinMed =
            NDocWriter.GetBytes(NStrings.Get(257949));
        protected internal static readonly byte[] BorderStyleTriple =
            NDocWriter.GetBytes(NStrings.Get(258031));
        protected internal static readonly byte[] BorderStyleWavy =
            NDocWriter.GetBytes(NStrings.Get(258019));
        protected internal static readonly byte[] BorderWidth =
            NDocWriter.GetBytes(NStrings.Get(257107));
        protected internal static readonly byte[] CellBorderBottom =
            NDocWriter.GetBytes(NStrings.Get(257964));
        protected internal static readonly byte[] CellBorderLeft =
            NDocWriter.GetBytes(NStrings.Get(257080));
        protected internal static readonly byte[] CellBorderRight =
            NDocWriter.GetBytes(NStrings.Get(257039));
        protected internal static readonly byte[] CellBorderTop =
            NDocWriter.GetBytes(NStrings.Get(257132));
        protected internal static readonly byte[] RowBorderBottom =
            NDocWriter.GetBytes(NStrings.Get(257123));
        protected internal static readonly byte[] RowBorderHorizontal =
            NDocWriter.GetBytes(NStrings.Get(257988));
        protected internal static readonly byte[] RowBorderLeft =
            NDocWriter.GetBytes(NStrings.Get(258011));
        protected internal static readonly byte[] RowBorderRight =
            NDocWriter.GetBytes(NStrings.Get(257813));
        protected internal static readonly byte[] RowBorderTop =
            NDocWriter.GetBytes(NStrings.Get(257900));
        protected internal static readonly byte[] RowBorderVertical =
            NDocWriter.GetBytes(NStrings.Get(257868));
        /// <summary>
        /// Each of these fields is set once in a constructor. WriteContent only reads them.
        /// </summary>
        private readonly NColor borderColor;
        private readonly int borderPosition;
        private readonly int borderStyle;
        /// <summary>
        /// Both constructors assign borderWidth and borderType, so these initializers never survive
        /// construction.
        /// </summary>
        private readonly int borderWidth = NConstants.GetInt(39);
        private readonly int borderType = NConstants.GetInt(1);

        /// <summary>
        /// The copy takes the source's stored width as it is, so the scaling in the other
        /// constructor is not applied a second time. Only the border type is replaced.
        /// </summary>
        protected internal NColorBlock(NDocument document, int borderType, NColorBlock border) : base(document) {
            this.borderType = borderType;
            borderPosition = border.GetBorderPosition();
            borderStyle = border.GetBorderStyle();
            borderWidth = border.GetBorderWidth();
            // The colour is wrapped in a new NColor bound to this block's Document, not the
            // source's.
            borderColor = new NColor(Document, border.GetBorderColor());
        }

        protected internal NColorBlock(NDocument document, int borderType, int borderPosition, int borderStyle,
            float borderWidth, NColorSpace borderColor) : base(document) {
            this.borderType = borderType;
            this.borderPosition = borderPosition;
            this.borderStyle = borderStyle;
            // The width is multiplied by one NConstants factor and capped at another, then cast to
            // int. The cast truncates toward zero, so a product such as 0.9 becomes 0.
            this.borderWidth = (int)Math.Min(borderWidth * NConstants.GetFloat(91), NConstants.GetFloat(92));
            // A zero width resets the style to the NConstants.GetInt(0) value. This keeps a
            // width-less border from carrying a visible style.
            if (this.borderWidth == 0) {
                this.borderStyle = NConstants.GetInt(0);
            }

            // A supplied colour space is used directly, and the return skips the default below.
            if (borderColor != null) {
                this.borderColor = new NColor(Document, borderColor);

                return;
            }

            // With no colour given, the colour falls back to a colour space whose three components
            // are all NConstants.GetInt(0).
            this.borderColor = new NColor(Document,
                new NColorSpace(NConstants.GetInt(0), NConstants.GetInt(0), NConstants.GetInt(0)));
        }

        /// <summary>
        /// Maps the stored style code to its keyword bytes. Code 0 gives an empty array. Any code
        /// outside 0 to 24, negatives included, falls through to the single-line keyword.
        /// </summary>
        private byte[] GetStyleBytes() {
            switch (borderStyle) {
                case 0:
                    return new byte[NConstants.GetInt(0)];
                case 1:
                    return BorderStyleSingle;
                case 2:
                    return BorderStyleDoubleThick;
                case 3:
                    return BorderStyleShadowed;
                case 4:
                    return BorderStyleDotted;
                case 5:
                    return BorderStyleDashed;
                case 6:
                    return BorderStyleHairline;
                case 7:
                    return BorderStyleDouble;
                case 8:
                    return BorderStyleDotDash;
                case 9:
                    return BorderStyleDotDotDash;
                case 10:
                    return BorderStyleTriple;
                case 11:
                    return BorderStyleThickThin;
                case 12:
                    return BorderStyleThinThick;
                case 13:
                    return BorderStyleThinThickThin;
                case 14:
                    return BorderStyleThickThinMed;
                case 15:
                    return BorderStyleThinThickMed;
                case 16:
                    return BorderStyleThinThickThinMed;
                case 17:
                    return BorderStyleThickThinLarge;
                case 18:
                    return BorderStyleThinThickLarge;
                case 19:
                    return BorderStyleThinThickThinLarge;
                case 20:
                    return BorderStyleWavy;
                case 21:
                    return BorderStyleDoubleWavy;
                case 22:
                    return BorderStyleStriped;
                case 23:
                    return BorderStyleEmboss;
                case 24:
                    return BorderStyleEngrave;
                default:
                    return BorderStyleSingle;
            }
        }

        /// <summary>
        /// These accessors are protected and let the copy constructor read another instance's
        /// stored values.
        /// </summary>
        protected NColor GetBorderColor() => borderColor;

        protected int GetBorderPosition() => borderPosition;

        protected int GetBorderStyle() => borderStyle;

        protected int GetBorderType() => borderType;

        protected int GetBorderWidth() => borderWidth;

        /// <summary>
        /// Writes one complete border record or nothing: every return that rejects a position
        /// happens before the first write. The order of output is the position keyword, style
        /// bytes, width keyword and value, colour keyword and colour number, and then a debug line
        /// break.
        /// </summary>
        public override void WriteContent(Stream stream) {
            // A zero in any of the three values means no visible border, so nothing is emitted.
            if (borderStyle == 0 || borderPosition == 0 || borderWidth == 0) {
                return;
            }

            var position = borderPosition;
            // This branch handles the row border type, which is the only one that accepts the
            // extra vertical and horizontal positions.
            if (borderType == NConstants.GetInt(1)) {
                if (position <= NConstants.GetInt(4)) {
                    // The cases are offsets from NConstants.GetInt(1), so which position reaches
                    // each keyword depends on that constant's value.
                    switch (position - NConstants.GetInt(1)) {
                        case 0:
                            stream.Write(RowBorderLeft, NConstants.GetInt(0), RowBorderLeft.Length);

                            break;
                        case 1:
                            stream.Write(RowBorderTop, NConstants.GetInt(0), RowBorderTop.Length);

                            break;
                        case 2:
                            return;
                        case 3:
                            stream.Write(RowBorderRight, NConstants.GetInt(0), RowBorderRight.Length);

                            break;
                        // Positions that hit no case are written as bottom only if they equal
                        // NConstants.GetInt(4). Any other value is dropped without output.
                        default:
                            if (position != NConstants.GetInt(4)) {
                                return;
                            }

                            stream.Write(RowBorderBottom, NConstants.GetInt(0), RowBorderBottom.Length);

                            break;
                    }
                }
                else if (position == NConstants.GetInt(35)) {
                    // The vertical and horizontal positions match the keys that
                    // NColorMap.AddBorder sets only for this border type.
                    stream.Write(RowBorderVertical, NConstants.GetInt(0), RowBorderVertical.Length);
                }
                else if (position == NConstants.GetInt(36)) {
                    stream.Write(RowBorderHorizontal, NConstants.GetInt(0), RowBorderHorizontal.Length);
                }
                else {
                    // Any other position outside the side range produces no output.
                    return;
                }
            }
            else if (borderType == NConstants.GetInt(2)) {
                // The cell branch has no vertical or horizontal case, so only the side positions
                // can produce output.
                switch (position - NConstants.GetInt(1)) {
                    case 0:
                        stream.Write(CellBorderLeft, NConstants.GetInt(0), CellBorderLeft.Length);

                        break;
                    case 1:
                        stream.Write(CellBorderTop, NConstants.GetInt(0), CellBorderTop.Length);

                        break;
                    case 2:
                        return;
                    case 3:
                        stream.Write(CellBorderRight, NConstants.GetInt(0), CellBorderRight.Length);

                        break;
                    default:
                        if (position != NConstants.GetInt(4)) {
                            return;
                        }

                        stream.Write(CellBorderBottom, NConstants.GetInt(0), CellBorderBottom.Length);

                        break;
                }
            }
            else {
                // Border types other than the row and cell values write nothing.
                return;
            }

            // The style keyword directly follows the position keyword, and the width and colour
            // keywords come after it.
            var style = GetStyleBytes();
            stream.Write(style, NConstants.GetInt(0), style.Length);
            stream.Write(BorderWidth, NConstants.GetInt(0), BorderWidth.Length);
            // The scaled integer width is turned into bytes by IntToByteArray and written right
            // after its keyword.
            var width = IntToByteArray(borderWidth);
            stream.Write(width, NConstants.GetInt(0), width.Length);
            stream.Write(BorderColorNumber, NConstants.GetInt(0), BorderColorNumber.Length);
            // The colour is written as the number reported by GetColorNumber, not as component
            // values.
            var color = IntToByteArray(borderColor.GetColorNumber());
            stream.Write(color, NConstants.GetInt(0), color.Length);
            // Each record ends with a line break that the document emits.
            Document.OutputDebugLinebreak(stream);
        }
    }
}
