/*
 * Encodes a digit string as an interleaved 2 of 5 barcode, either drawn as vector rectangles and
 * text on a PDF content stream or rendered as a bitmap. Every output path first strips non-digits
 * with KeepNumbers, optionally appends a GetChecksum digit, and expands the result with
 * GetBarsInter25 into a sequence of narrow and wide elements that alternate bar, space, bar.
 * Element widths come from X and the multiplier N, so BarcodeSize, PlaceBarcode and
 * CreateDrawingImage all derive the same total from those fields.
 */
using System;
using System.Drawing;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class BarcodeInter25 : Barcode
    {
        #region Interleaved 2 of 5 tables

        /// <summary>
        /// Indexed by digit value; each row holds five elements, where 0 is drawn narrow (X) and 1
        /// wide (X times N).
        /// </summary>
        private static readonly byte[][] Bars;

        static BarcodeInter25()
        {
            Bars = new byte[10][];
            Bars[0] = new byte[] { 0, 0, 1, 1, 0 };
            Bars[1] = new byte[] { 1, 0, 0, 0, 1 };
            Bars[2] = new byte[] { 0, 1, 0, 0, 1 };
            Bars[3] = new byte[] { 1, 1, 0, 0, 0 };
            Bars[4] = new byte[] { 0, 0, 1, 0, 1 };
            Bars[5] = new byte[] { 1, 0, 1, 0, 0 };
            Bars[6] = new byte[] { 0, 1, 1, 0, 0 };
            Bars[7] = new byte[] { 0, 0, 0, 1, 1 };
            Bars[8] = new byte[] { 1, 0, 0, 1, 0 };
            Bars[9] = new byte[] { 0, 1, 0, 1, 0 };
        }

        #endregion Interleaved 2 of 5 tables

        public BarcodeInter25()
        {
            X = ywnjqh.llstbd(122);
            N = 2;
            Size = ywnjqh.llstbd(17);
            BarHeight = Size * 3;
            GenerateChecksum = false;
            Baseline = Size;
            TextAlignment = 1;
            ChecksumText = false;
            Font = BaseFont.CreateFont(ywnjqk.llstbl("", 63458), ywnjqk.llstbl("", 63344), false);
        }

        /// <summary>
        /// Drops every character outside '0' to '9'; an empty or fully non-numeric input yields an
        /// empty string.
        /// </summary>
        public static string KeepNumbers(string text)
        {
            var sb = new StringBuilder();
            for (var k = 0; k < text.Length; k++)
            {
                var c = text[k];
                if (c >= '0' && c <= '9')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Weights digits 3 and 1 alternately starting from the rightmost (mul toggles 3 to 1 via
        /// XOR 2), then returns the digit that lifts the total to a multiple of ten. For "12": 2*3
        /// + 1*1 = 7, giving '3'. Input must already be digits only.
        /// </summary>
        public static char GetChecksum(string text)
        {
            var mul = 3;
            var total = 0;
            for (var k = text.Length - 1; k >= 0; k--)
            {
                var n = text[k] - '0';
                total += mul * n;
                mul ^= 2;
            }
            return (char)((10 - total % 10) % 10 + '0');
        }

        /// <summary>
        /// Throws on odd length after filtering, so callers without a checksum need an even digit
        /// count. The array size is 4 start elements, 5 per digit and 3 stop elements; "12" gives
        /// 17.
        /// </summary>
        public static byte[] GetBarsInter25(string text)
        {
            text = KeepNumbers(text);
            if ((text.Length & 1) != 0)
            {
                throw new ArgumentException("The text length must be even.");
            }
            var bars = new byte[text.Length * 5 + 7];
            var pb = 0;
            bars[pb++] = 0;
            bars[pb++] = 0;
            bars[pb++] = 0;
            bars[pb++] = 0;
            var len = text.Length / 2;
            for (var k = 0; k < len; k++)
            {
                // The first digit of each pair lands on bar positions and the second on space
                // positions, because drawing alternates starting with a bar and the four start
                // elements keep that phase.
                var c1 = text[k * 2] - '0';
                var c2 = text[k * 2 + 1] - '0';
                var b1 = Bars[c1];
                var b2 = Bars[c2];
                for (var j = 0; j < 5; j++)
                {
                    bars[pb++] = b1[j];
                    bars[pb++] = b2[j];
                }
            }
            // Stop pattern: wide bar, narrow space, narrow bar.
            bars[pb++] = 1;
            bars[pb++] = 0;
            bars[pb++] = 0;
            return bars;
        }

        public override Rectangle BarcodeSize
        {
            get
            {
                float fontX = 0;
                float fontY = 0;
                if (Font != null)
                {
                    // A positive Baseline places text below the bars, adding height beyond
                    // BarHeight; otherwise text sits above by -Baseline plus the font size.
                    if (Baseline > 0)
                    {
                        fontY = Baseline - Font.GetFontDescriptor(3, Size);
                    }
                    else
                    {
                        fontY = -Baseline + Size;
                    }
                    // The checksum is shown in the text only when both GenerateChecksum and
                    // ChecksumText are set; AltText replaces the shown text entirely.
                    var fullCode = Code;
                    if (GenerateChecksum && ChecksumText)
                    {
                        fullCode += GetChecksum(KeepNumbers(fullCode));
                    }
                    fontX = Font.GetWidthPoint(AltText != null ? AltText : fullCode, Size);
                }
                var len = KeepNumbers(Code).Length;
                if (GenerateChecksum)
                {
                    len++;
                }
                // Each digit is 3 narrow plus 2 wide elements; start and stop add 6 narrow and 1
                // wide. With X = 1 and N = 2, a four-digit code is 4*7 + 8 = 36.
                var fullWidth = len * (3 * X + 2 * X * N) + (6 + N) * X;
                fullWidth = Math.Max(fullWidth, fontX);
                var fullHeight = BarHeight + fontY;
                return new Rectangle(fullWidth, fullHeight);
            }
        }

        public override Rectangle PlaceBarcode(PdfContentByte cb, BaseColor barColor, BaseColor textColor)
        {
            var fullCode = Code;
            float fontX = 0;
            if (Font != null)
            {
                if (GenerateChecksum && ChecksumText)
                {
                    fullCode += GetChecksum(KeepNumbers(fullCode));
                }
                fullCode = AltText != null ? AltText : fullCode;
                fontX = Font.GetWidthPoint(fullCode, Size);
            }
            // The bars always encode the filtered digits plus any checksum, independent of what
            // text is displayed.
            var bCode = KeepNumbers(Code);
            if (GenerateChecksum)
            {
                bCode += GetChecksum(bCode);
            }
            var fullWidth = bCode.Length * (3 * X + 2 * X * N) + (6 + N) * X;
            float barStartX = 0;
            float textStartX = 0;
            // Case 0 shifts nothing; case 2 shifts whichever of bars or text is narrower by the
            // full difference; any other value, including the constructor's 1, shifts it by half.
            switch (TextAlignment)
            {
                case 0:
                    break;
                case 2:
                    if (fontX > fullWidth)
                    {
                        barStartX = fontX - fullWidth;
                    }
                    else
                    {
                        textStartX = fullWidth - fontX;
                    }
                    break;
                default:
                    if (fontX > fullWidth)
                    {
                        barStartX = (fontX - fullWidth) / 2;
                    }
                    else
                    {
                        textStartX = (fullWidth - fontX) / 2;
                    }
                    break;
            }
            float barStartY = 0;
            float textStartY = 0;
            if (Font != null)
            {
                // Positive Baseline draws the text at the descriptor offset and raises the bars
                // above it; otherwise the text goes above the bars starting at y = 0.
                if (Baseline <= 0)
                {
                    textStartY = BarHeight - Baseline;
                }
                else
                {
                    textStartY = -Font.GetFontDescriptor(3, Size);
                    barStartY = textStartY + Baseline;
                }
            }
            var bars = GetBarsInter25(bCode);
            var print = true;
            if (barColor != null)
            {
                cb.SetColorFill(barColor);
            }
            // Only alternate elements are painted as rectangles narrowed by InkSpreading, while
            // the cursor still advances by the full width, so spaces widen accordingly. A single
            // Fill paints all rectangles at once.
            for (var k = 0; k < bars.Length; k++)
            {
                var w = bars[k] == 0 ? X : X * N;
                if (print)
                {
                    cb.Rectangle(barStartX, barStartY, w - InkSpreading, BarHeight);
                }
                print = !print;
                barStartX += w;
            }
            cb.Fill();
            if (Font != null)
            {
                if (textColor != null)
                {
                    cb.SetColorFill(textColor);
                }
                cb.BeginText();
                cb.SetFontAndSize(Font, Size);
                cb.SetTextMatrix(textStartX, textStartY);
                cb.ShowText(fullCode);
                cb.EndText();
            }
            // Returns the recomputed size so callers get the same bounds as the BarcodeSize
            // property.
            return BarcodeSize;
        }

        /// <summary>
        /// Uses one pixel per narrow element and N truncated to an integer for wide ones, so the
        /// image width equals the element sum; "12" with N = 2 gives 22 pixels. No text is drawn.
        /// </summary>
        public override Image CreateDrawingImage(Color foreground, Color background)
        {
            var text = KeepNumbers(Code);
            if (GenerateChecksum)
            {
                text += GetChecksum(text);
            }
            var wide = (int)N;
            var width = text.Length * (3 + 2 * wide) + 6 + wide;
            var bars = GetBarsInter25(text);
            // Every row of the BarHeight-tall bitmap repeats the same pattern, filling bars with
            // foreground and spaces with background pixel by pixel.
            var height = (int)BarHeight;
            var bitmap = new Bitmap(width, height);
            for (var y = 0; y < height; y++)
            {
                var print = true;
                var x = 0;
                for (var k = 0; k < bars.Length; k++)
                {
                    var w = bars[k] == 0 ? 1 : wide;
                    var color = background;
                    if (print)
                    {
                        color = foreground;
                    }
                    print = !print;
                    for (var j = 0; j < w; j++)
                    {
                        bitmap.SetPixel(x++, y, color);
                    }
                }
            }
            return bitmap;
        }
    }
}
