/*
 * Represents one border edge of an RTF table row or cell and writes it to a stream as a sequence
 * of pre-encoded byte tokens. A Border is built either from an explicit position, style, width and
 * color, or by copying another Border under a new border type and document. In the explicit form
 * the width is scaled, capped and truncated, and a zero result switches the style off.
 * WriteContent first picks a position token from the border type and position. It then appends the
 * style token, the width token with its integer value, and the color-number token with the color's
 * number, ending with the document's debug line break. BorderGroup stores these objects by
 * position and calls WriteContent on each.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class Border : RtfElement
    {
        /// <summary>
        /// Position flags are single bits so they can be OR-ed together: BoxBorder, 15, is Left 1 |
        /// Top 2 | Right 4 | Bottom 8, while Vertical 16 and Horizontal 32 sit above those bits.
        /// </summary>
        protected internal const int BottomBorder = 8;
        protected internal const int BoxBorder = 15;
        protected internal const int CellBorder = 2;
        protected internal const int HorizontalBorder = 32;
        protected internal const int LeftBorder = 1;
        protected internal const int NoBorder = 0;
        protected internal const int RightBorder = 4;
        /// <summary>
        /// RowBorder and CellBorder are border-type codes, not position bits; they share the values
        /// of LeftBorder and TopBorder but must not be combined with the position masks.
        /// </summary>
        protected internal const int RowBorder = 1;
        protected internal const int TopBorder = 2;
        protected internal const int VerticalBorder = 16;
        /// <summary>
        /// Style codes accepted as borderStyle; GetBorderStyleBytes maps each one to its matching
        /// *Bytes token, and 0 means no border.
        /// </summary>
        public const int BorderStyleDashed = 5;
        public const int BorderStyleDotDash = 8;
        public const int BorderStyleDotDotDash = 9;
        public const int BorderStyleDotted = 4;
        public const int BorderStyleDouble = 7;
        public const int BorderStyleDoubleThick = 2;
        public const int BorderStyleDoubleWavy = 21;
        public const int BorderStyleEmboss = 23;
        public const int BorderStyleEngrave = 24;
        public const int BorderStyleHairline = 6;
        public const int BorderStyleNone = 0;
        public const int BorderStyleShadowed = 3;
        public const int BorderStyleSingle = 1;
        public const int BorderStyleStriped = 22;
        public const int BorderStyleThickThin = 11;
        public const int BorderStyleThickThinLarge = 17;
        public const int BorderStyleThickThinMed = 14;
        public const int BorderStyleThinThick = 12;
        public const int BorderStyleThinThickLarge = 18;
        public const int BorderStyleThinThickMed = 15;
        public const int BorderStyleThinThickThin = 13;
        public const int BorderStyleThinThickThinLarge = 19;
        public const int BorderStyleThinThickThinMed = 16;
        public const int BorderStyleTriple = 10;
        public const int BorderStyleWavy = 20;
        protected internal static readonly byte[] BorderColorNumber;
        protected internal static readonly byte[] BorderStyleDashedBytes;
        protected internal static readonly byte[] BorderStyleDotDashBytes;
        protected internal static readonly byte[] BorderStyleDotDotDashBytes;
        protected internal static readonly byte[] BorderStyleDottedBytes;
        protected internal static readonly byte[] BorderStyleDoubleBytes;
        protected internal static readonly byte[] BorderStyleDoubleThickBytes;
        protected internal static readonly byte[] BorderStyleDoubleWavyBytes;
        protected internal static readonly byte[] BorderStyleEmbossBytes;
        protected internal static readonly byte[] BorderStyleEngraveBytes;
        protected internal static readonly byte[] BorderStyleHairlineBytes;
        protected internal static readonly byte[] BorderStyleShadowedBytes;
        protected internal static readonly byte[] BorderStyleSingleBytes;
        protected internal static readonly byte[] BorderStyleStripedBytes;
        protected internal static readonly byte[] BorderStyleThickThinBytes;
        protected internal static readonly byte[] BorderStyleThickThinLargeBytes;
        protected internal static readonly byte[] BorderStyleThickThinMedBytes;
        protected internal static readonly byte[] BorderStyleThinThickBytes;
        protected internal static readonly byte[] BorderStyleThinThickLargeBytes;
        protected internal static readonly byte[] BorderStyleThinThickMedBytes;
        protected internal static readonly byte[] BorderStyleThinThickThinBytes;
        protected internal static readonly byte[] BorderStyleThinThickThinLargeBytes;
        protected internal static readonly byte[] BorderStyleThinThickThinMedBytes;
        protected internal static readonly byte[] BorderStyleTripleBytes;
        protected internal static readonly byte[] BorderStyleWavyBytes;
        protected internal static readonly byte[] BorderWidth;
        protected internal static readonly byte[] CellBorderBottom;
        protected internal static readonly byte[] CellBorderLeft;
        protected internal static readonly byte[] CellBorderRight;
        protected internal static readonly byte[] CellBorderTop;
        protected internal static readonly byte[] RowBorderBottom;
        protected internal static readonly byte[] RowBorderHorizontal;
        protected internal static readonly byte[] RowBorderLeft;
        protected internal static readonly byte[] RowBorderRight;
        protected internal static readonly byte[] RowBorderTop;
        protected internal static readonly byte[] RowBorderVertical;
        /// <summary>
        /// The color is held as an RtfColor bound to this element's document so WriteContent can
        /// emit its color number.
        /// </summary>
        private readonly RtfColor borderColor;
        private readonly int borderPosition;
        private readonly int borderStyle;
        /// <summary>
        /// Both constructor bodies assign borderWidth and borderType after these initializers run,
        /// so these initial values never outlast construction.
        /// </summary>
        private readonly int borderWidth = ValueTable.GetInt(55);
        private readonly int borderType = ValueTable.GetInt(1);
        /// <summary>
        /// Copies position, style, width and color from an existing Border but takes the new
        /// borderType and document, so one group's borders can be reused for a row or a cell.
        /// </summary>
        protected internal Border(RtfDocument document, int borderType, Border border) : base(document)
        {
            this.borderType = borderType;
            borderPosition = border.GetBorderPosition();
            borderStyle = border.GetBorderStyle();
            borderWidth = border.GetBorderWidth();
            // The source color is wrapped again for this document instead of sharing the source's
            // RtfColor instance.
            borderColor = new RtfColor(document, border.GetBorderColor());
        }
        /// <summary>
        /// Builds a border from raw settings; the float width is converted to the stored integer
        /// width here, and a null color is replaced by a default.
        /// </summary>
        protected internal Border(RtfDocument document, int borderType, int borderPosition, int borderStyle, float borderWidth, BaseColor borderColor) : base(document)
        {
            this.borderType = borderType;
            this.borderPosition = borderPosition;
            this.borderStyle = borderStyle;
            // The width is multiplied by the GetFloat(93) scale, capped from above by
            // GetFloat(94), then truncated toward zero by the int cast; for example a scaled
            // product of 0.9 becomes 0.
            this.borderWidth = (int)System.Math.Min(borderWidth * ValueTable.GetFloat(93), ValueTable.GetFloat(94));
            // A width that truncated to zero also has its style reset, so WriteContent treats the
            // border as absent.
            if (this.borderWidth == 0)
            {
                this.borderStyle = ValueTable.GetInt(0);
            }
            // With no color given, an RtfColor is built from three GetInt(0) components; the early
            // return skips the assignment below.
            if (borderColor == null)
            {
                this.borderColor = new RtfColor(this.document, new BaseColor(ValueTable.GetInt(0), ValueTable.GetInt(0), ValueTable.GetInt(0)));
                return;
            }
            this.borderColor = new RtfColor(this.document, borderColor);
        }
        /// <summary>
        /// Maps the style code to its token through a switch over the style constants; any code not
        /// listed falls back to the single-line token rather than failing.
        /// </summary>
        private byte[] GetBorderStyleBytes()
        {
            switch (borderStyle)
            {
                case BorderStyleNone:
                    return new byte[ValueTable.GetInt(0)];
                case BorderStyleSingle:
                    return BorderStyleSingleBytes;
                case BorderStyleDoubleThick:
                    return BorderStyleDoubleThickBytes;
                case BorderStyleShadowed:
                    return BorderStyleShadowedBytes;
                case BorderStyleDotted:
                    return BorderStyleDottedBytes;
                case BorderStyleDashed:
                    return BorderStyleDashedBytes;
                case BorderStyleHairline:
                    return BorderStyleHairlineBytes;
                case BorderStyleDouble:
                    return BorderStyleDoubleBytes;
                case BorderStyleDotDash:
                    return BorderStyleDotDashBytes;
                case BorderStyleDotDotDash:
                    return BorderStyleDotDotDashBytes;
                case BorderStyleTriple:
                    return BorderStyleTripleBytes;
                case BorderStyleThickThin:
                    return BorderStyleThickThinBytes;
                case BorderStyleThinThick:
                    return BorderStyleThinThickBytes;
                case BorderStyleThinThickThin:
                    return BorderStyleThinThickThinBytes;
                case BorderStyleThickThinMed:
                    return BorderStyleThickThinMedBytes;
                case BorderStyleThinThickMed:
                    return BorderStyleThinThickMedBytes;
                case BorderStyleThinThickThinMed:
                    return BorderStyleThinThickThinMedBytes;
                case BorderStyleThickThinLarge:
                    return BorderStyleThickThinLargeBytes;
                case BorderStyleThinThickLarge:
                    return BorderStyleThinThickLargeBytes;
                case BorderStyleThinThickThinLarge:
                    return BorderStyleThinThickThinLargeBytes;
                case BorderStyleWavy:
                    return BorderStyleWavyBytes;
                case BorderStyleDoubleWavy:
                    return BorderStyleDoubleWavyBytes;
                case BorderStyleStriped:
                    return BorderStyleStripedBytes;
                case BorderStyleEmboss:
                    return BorderStyleEmbossBytes;
                case BorderStyleEngrave:
                    return BorderStyleEngraveBytes;
                default:
                    return BorderStyleSingleBytes;
            }
        }
        /// <summary>
        /// These protected getters are read by the copy constructor when it duplicates another
        /// Border.
        /// </summary>
        protected RtfColor GetBorderColor()
        {
            return borderColor;
        }
        protected int GetBorderPosition()
        {
            return borderPosition;
        }
        protected int GetBorderStyle()
        {
            return borderStyle;
        }
        protected int GetBorderType()
        {
            return borderType;
        }
        protected int GetBorderWidth()
        {
            return borderWidth;
        }
        /// <summary>
        /// Emits nothing unless style, position and width are all non-zero and borderType matches
        /// one of the two ValueTable codes tested below.
        /// </summary>
        public override void WriteContent(System.IO.Stream result)
        {
            // A zero in any of the three settings means there is no visible border, so nothing is
            // written, not even the position token.
            if (borderStyle == 0 || borderPosition == 0 || borderWidth == 0)
            {
                return;
            }
            byte[] ba;
            // Row branch: handles the four outer edges plus two inner-edge positions, which the
            // cell branch does not support.
            if (borderType == ValueTable.GetInt(1))
            {
                int position = borderPosition;
                // Positions up to GetInt(4) are switched on their offset from GetInt(1). Offsets
                // 0, 1 and 3 write the left, top and right tokens. Offset 2 writes nothing. Any
                // other value writes the bottom token only when it equals GetInt(4).
                if (position <= ValueTable.GetInt(4))
                {
                    switch (position - ValueTable.GetInt(1))
                    {
                        case 0:
                            result.Write(RowBorderLeft, ValueTable.GetInt(0), RowBorderLeft.Length);
                            break;
                        case 1:
                            result.Write(RowBorderTop, ValueTable.GetInt(0), RowBorderTop.Length);
                            break;
                        case 2:
                            // This position returns before any token is written, so a border
                            // stored under it produces no output.
                            return;
                        case 3:
                            result.Write(RowBorderRight, ValueTable.GetInt(0), RowBorderRight.Length);
                            break;
                        default:
                            // Values below GetInt(1), and values that are neither listed offsets
                            // nor GetInt(4), end here with no output.
                            if (position != ValueTable.GetInt(4))
                            {
                                return;
                            }
                            result.Write(RowBorderBottom, ValueTable.GetInt(0), RowBorderBottom.Length);
                            break;
                    }
                }
                else if (position == ValueTable.GetInt(35))
                {
                    // Inner-edge positions exist only for row borders; in the cell branch the same
                    // values fall to the default and write nothing.
                    result.Write(RowBorderVertical, ValueTable.GetInt(0), RowBorderVertical.Length);
                }
                else if (position == ValueTable.GetInt(36))
                {
                    result.Write(RowBorderHorizontal, ValueTable.GetInt(0), RowBorderHorizontal.Length);
                }
                else
                {
                    // Any other row position is unknown and produces no output.
                    return;
                }
                // After the position token the order is fixed: style token, width prefix, width
                // digits, color prefix, color number. Each value must directly follow its own
                // prefix.
                result.Write(ba = GetBorderStyleBytes(), ValueTable.GetInt(0), ba.Length);
                result.Write(BorderWidth, ValueTable.GetInt(0), BorderWidth.Length);
                result.Write(ba = IntToByteArray(borderWidth), ValueTable.GetInt(0), ba.Length);
                result.Write(BorderColorNumber, ValueTable.GetInt(0), BorderColorNumber.Length);
                result.Write(ba = IntToByteArray(borderColor.GetColorNumber()), ValueTable.GetInt(0), ba.Length);
                // Each border ends with the document's debug line break, so consecutive borders
                // are separated whenever the document emits one.
                document.OutputDebugLinebreak(result);
            }
            else if (borderType == ValueTable.GetInt(2))
            {
                // Cell branch: the same offset switch as for rows, but without the inner-edge
                // positions.
                int position = borderPosition;
                switch (position - ValueTable.GetInt(1))
                {
                    case 0:
                        result.Write(CellBorderLeft, ValueTable.GetInt(0), CellBorderLeft.Length);
                        break;
                    case 1:
                        result.Write(CellBorderTop, ValueTable.GetInt(0), CellBorderTop.Length);
                        break;
                    case 2:
                        // As in the row branch, this offset writes nothing at all.
                        return;
                    case 3:
                        result.Write(CellBorderRight, ValueTable.GetInt(0), CellBorderRight.Length);
                        break;
                    default:
                        // Only an exact match with GetInt(4) writes the bottom token; any other
                        // unmatched position writes nothing.
                        if (position != ValueTable.GetInt(4))
                        {
                            return;
                        }
                        result.Write(CellBorderBottom, ValueTable.GetInt(0), CellBorderBottom.Length);
                        break;
                }
                // Uses the same token sequence as the row branch, so both border types serialize
                // width and color identically.
                result.Write(ba = GetBorderStyleBytes(), ValueTable.GetInt(0), ba.Length);
                result.Write(BorderWidth, ValueTable.GetInt(0), BorderWidth.Length);
                result.Write(ba = IntToByteArray(borderWidth), ValueTable.GetInt(0), ba.Length);
                result.Write(BorderColorNumber, ValueTable.GetInt(0), BorderColorNumber.Length);
                result.Write(ba = IntToByteArray(borderColor.GetColorNumber()), ValueTable.GetInt(0), ba.Length);
                document.OutputDebugLinebreak(result);
            }
        }
    }
}
