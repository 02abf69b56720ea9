/*
 * Encodes a digit string as an Interleaved 2 of 5 bar/space sequence and renders it either as a
 * bitmap or as filled rectangles with a text caption on a PDF canvas. GetDataBytes turns the
 * normalized data into one byte per element (0 narrow, 1 wide), alternating bar then space and
 * starting with a bar. Both renderers walk that array and toggle between bar and space.
 * GetCheckDigit can append a weighted check digit, which also turns an odd-length string even
 * before encoding. Draw and Size repeat the same width and caption arithmetic, so a change to one
 * must be mirrored in the other.
 */
using System;
using System.Drawing;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Generates an Interleaved 2 of 5 barcode with an optional text caption.
    /// </summary>
    internal sealed class FontBarcodeGenerator : BarcodeGenerator
    {
        // bar patterns of the digits 0 to 9; 1 marks a wide element
        private static readonly byte[][] digitPatterns = new byte[][]
            {
                new byte[] { 0, 0, 1, 1, 0 }, /* 0 */
                new byte[] { 1, 0, 0, 0, 1 }, /* 1 */
                new byte[] { 0, 1, 0, 0, 1 }, /* 2 */
                new byte[] { 1, 1, 0, 0, 0 }, /* 3 */
                new byte[] { 0, 0, 1, 0, 1 }, /* 4 */
                new byte[] { 1, 0, 1, 0, 0 }, /* 5 */
                new byte[] { 0, 1, 1, 0, 0 }, /* 6 */
                new byte[] { 0, 0, 0, 1, 1 }, /* 7 */
                new byte[] { 1, 0, 0, 1, 0 }, /* 8 */
                new byte[] { 0, 1, 0, 1, 0 }  /* 9 */
            };

        /// <summary>
        /// Defaults tie caption spacing and bar height to the font size: with FontSize 10 the
        /// spacing is 10 and the bars are 30 units tall. TextAlignment 1 selects the centering
        /// branch in Draw.
        /// </summary>
        public FontBarcodeGenerator()
        {
            NarrowBarWidth = 1f;
            WideBarRatio = 2f;
            FontSize = 10f;
            BarCodeFont = PdfFont.Create("", "", false);
            TextSpacing = FontSize;
            TextAlignment = 1;
            BarHeight = FontSize * 3f;
            ShowChecksumText = false;
            IncludeChecksum = false;
        }

        /// <summary>
        /// Draws one pixel per narrow element and WideBarRatio, truncated to an integer, per wide
        /// one, ignoring NarrowBarWidth. Every row repeats the same bar/space sequence for
        /// BarHeight rows, also truncated.
        /// </summary>
        public override Image GenerateBarCodeImage(Color foreColor, Color backColor)
        {
            var text = NormalizeData(Data);
            if (IncludeChecksum)
                text = text + GetCheckDigit(text);
            int wideWidth = (int)WideBarRatio;
            // Each digit has three narrow and two wide elements, and the start guard (four narrow)
            // plus the stop guard (one wide, two narrow) add 6 plus one wide. For example, "1234"
            // with ratio 2 gives 4*7+8 = 36 pixels, the sum of its 27 element widths.
            int myWidth = text.Length * (3 + 2 * wideWidth) + 6 + wideWidth;
            byte[] dataBytes = GetDataBytes(text);
            int myHeight = (int)BarHeight;
            var bmp = new Bitmap(myWidth, myHeight);
            // draw bar code
            for (int yIndex = 0; yIndex < myHeight; yIndex++)
            {
                // draw one specific line of the bar code.
                bool isBar = true;
                int xIndex = 0;
                for (int cIndex = 0; cIndex < dataBytes.Length; cIndex++)
                {
                    // Elements alternate bar and space, starting with a bar, so only the color
                    // changes per element while xIndex advances by the element width.
                    var barWidth = dataBytes[cIndex] == 0 ? 1 : wideWidth;
                    Color color = isBar ? foreColor : backColor;
                    isBar = !isBar;
                    for (int j = 0; j < barWidth; ++j)
                        bmp.SetPixel(xIndex++, yIndex, color);
                }
            }
            return bmp;
        }

        /// <summary>
        /// Throws ArgumentException when the normalized length is odd, since digits are encoded in
        /// pairs.
        /// </summary>
        public static byte[] GetDataBytes(string text)
        {
            text = NormalizeData(text);
            if ((text.Length & 1) == 1)
                throw new ArgumentException("Parameter must not be odd.");
            // Four start elements, five per digit and three stop elements.
            byte[] myBarCodeBinaryData = new byte[text.Length * 5 + 7];
            int myIndex = 0;
            // start bars
            myBarCodeBinaryData[myIndex++] = 0;
            myBarCodeBinaryData[myIndex++] = 0;
            myBarCodeBinaryData[myIndex++] = 0;
            myBarCodeBinaryData[myIndex++] = 0;
            // The first digit of a pair supplies the bar widths and the second the space widths.
            // Interleaving puts pattern1 on the bar positions that follow the four start elements.
            // A character outside '0' to '9' indexes outside digitPatterns and throws.
            for (int i = 0; i < text.Length; i += 2)
            {
                var myFirstByte = text[i] - '0';
                var myNextByte = text[i + 1] - '0';
                var pattern1 = digitPatterns[myFirstByte];
                var pattern2 = digitPatterns[myNextByte];
                // write both bytes into one array
                for (int jIndex = 0; jIndex < 5; jIndex++)
                {
                    myBarCodeBinaryData[myIndex++] = pattern1[jIndex];
                    myBarCodeBinaryData[myIndex++] = pattern2[jIndex];
                }
            }
            // Stop pattern is wide bar, narrow space, narrow bar, and the last write fills the
            // final slot without advancing myIndex.
            myBarCodeBinaryData[myIndex++] = 1; // termination bar
            myBarCodeBinaryData[myIndex++] = 0;
            myBarCodeBinaryData[myIndex] = 0;
            return myBarCodeBinaryData;
        }

        /// <summary>
        /// Weights digits from the right, 3 then 1 alternately, and returns the digit that brings
        /// the sum to a multiple of ten. For example, "1234" gives 4*3+3+2*3+1 = 22, so the result
        /// is '8'. The outer modulo maps a remainder of 0 to '0' rather than 10. Input is not
        /// normalized here, so callers pass normalized text.
        /// </summary>
        public static char GetCheckDigit(string text)
        {
            var weight = 3;
            var weightedSum = 0;
            var strLen = text.Length - 1;
            while (strLen >= 0)
            {
                var chkValue = text[strLen] - '0';
                weightedSum += weight * chkValue;
                // XOR with 2 flips the weight between 3 and 1.
                weight ^= 2;
                strLen--;
            }
            // calc checksum value
            var checkSumVal = (10 - weightedSum % 10) % 10 + '0';
            return (char)checkSumVal;
        }

        /// <summary>
        /// Measures caption and bars, offsets the narrower one according to TextAlignment and
        /// places both vertically from TextSpacing. It then fills all bars, writes the caption and
        /// returns Size rather than the drawn extents.
        /// </summary>
        public override PdfSize Draw(PdfCanvas canvas, PdfColor barColor, PdfColor textColor)
        {
            // The caption starts from raw Data while the bars use normalized Data. OverridingText
            // replaces the whole caption, including any shown check digit.
            var text = Data;
            float textWidth = 0f;
            if (BarCodeFont != null)
            {
                if (IncludeChecksum && ShowChecksumText)
                    text = text + GetCheckDigit(NormalizeData(text));
                text = OverridingText != null ? OverridingText : text;
                textWidth = BarCodeFont.MeasureText(text, FontSize);
            }

            var barcodeText = NormalizeData(Data);
            if (IncludeChecksum)
                barcodeText = barcodeText + GetCheckDigit(barcodeText);

            // Same formula as the bitmap width, scaled by NarrowBarWidth and keeping the ratio
            // fractional.
            float barcodeWidth = barcodeText.Length * (3f * NarrowBarWidth + 2f * NarrowBarWidth * WideBarRatio) + (6f + WideBarRatio) * NarrowBarWidth;

            float barX = 0f;
            float textX = 0f;
            int alignment = TextAlignment;
            // Alignment 0 leaves both at x 0. Alignment 2 shifts the narrower of bars or caption
            // by the full difference, and any other value shifts it by half. For example, a
            // caption of 50 over bars of 36 centers the bars at x 7.
            if (alignment != 0)
            {
                if (alignment == 2)
                {
                    if (textWidth > barcodeWidth)
                        barX = textWidth - barcodeWidth;
                    else
                        textX = barcodeWidth - textWidth;
                }
                else if (textWidth > barcodeWidth)
                {
                    barX = (textWidth - barcodeWidth) / 2f;
                }
                else
                {
                    textX = (barcodeWidth - textWidth) / 2f;
                }
            }

            float barY = 0f;
            float textY = 0f;
            if (BarCodeFont != null)
            {
                // A non-positive TextSpacing keeps the bars at 0 and moves the caption to
                // BarHeight minus TextSpacing. A positive one puts the caption at the negated font
                // metric and the bars TextSpacing further along y. Without a font both stay at 0.
                if (TextSpacing <= 0f)
                {
                    textY = BarHeight - TextSpacing;
                }
                else
                {
                    textY = -BarCodeFont.GetMetric(3, FontSize);
                    barY = textY + TextSpacing;
                }
            }

            // convert letters to byte data
            byte[] barcodeBytes = GetDataBytes(barcodeText);

            bool isBar = true;
            if (barColor != null)
                canvas.SetColor(barColor);
            // Only bar elements become rectangles, narrowed by BarWidthReduction, but x always
            // advances by the full element width so later bars keep their positions.
            for (int index = 0; index < barcodeBytes.Length; index++)
            {
                float barWidth = barcodeBytes[index] == 0 ? NarrowBarWidth : NarrowBarWidth * WideBarRatio;
                if (isBar)
                    canvas.AddRectangle(barX, barY, barWidth - BarWidthReduction, BarHeight);
                isBar = !isBar;
                barX += barWidth;
            }
            // One Fill paints every rectangle with the color last set, which is the canvas's
            // existing color when barColor is null.
            canvas.Fill();

            if (BarCodeFont != null)
            {
                if (textColor != null)
                    canvas.SetColor(textColor);
                canvas.BeginText();
                canvas.SetFont(BarCodeFont, FontSize);
                canvas.MoveTextPosition(textX, textY);
                canvas.ShowText(text);
                canvas.EndText();
            }

            return Size;
        }

        public override PdfSize Size
        {
            get
            {
                float textWidth = 0f;
                float textHeight = 0f;
                if (BarCodeFont != null)
                {
                    // The caption height mirrors the vertical placement in Draw for each sign of
                    // TextSpacing. Without a font the size is only the bar height and the barcode
                    // width.
                    if (TextSpacing > 0f)
                        textHeight = TextSpacing - BarCodeFont.GetMetric(3, FontSize);
                    else
                        textHeight = -TextSpacing + FontSize;

                    var text = Data;
                    if (IncludeChecksum && ShowChecksumText)
                        text = text + GetCheckDigit(NormalizeData(text));
                    textWidth = BarCodeFont.MeasureText(OverridingText != null ? OverridingText : text, FontSize);
                }

                int textLength = NormalizeData(Data).Length;
                if (IncludeChecksum)
                    textLength += 1;

                // Width is the larger of bars and caption, matching the alignment in Draw, and
                // BarWidthReduction does not change it.
                float width = Math.Max(textLength * (3f * NarrowBarWidth + 2f * NarrowBarWidth * WideBarRatio) + (6f + WideBarRatio) * NarrowBarWidth, textWidth);
                float height = BarHeight + textHeight;
                return new PdfSize(width, height);
            }
        }
    }
}
