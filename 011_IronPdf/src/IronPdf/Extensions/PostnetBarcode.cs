/*
 * Turns the Value string into a sequence of tall and short bars and outputs it either as a Bitmap
 * or as rectangles on a BarcodeCanvas. EncodeBars is the shared step: it appends a check
 * character, frames the code with one entry at each end and expands every character into a
 * fixed-width slot copied from the static DigitPatterns table. RenderImage and Draw both call it,
 * then pick which byte value counts as tall according to Symbology. Size gives the expected extent
 * from the same slot arithmetic without encoding anything.
 */
using System;
using System.Drawing;

#pragma warning disable 1591
#pragma warning disable 618

namespace IronPdf.Extensions
{
    internal class PostnetBarcode : BarcodeBase
    {
        /// <summary>
        /// Indexed by a character's offset from the pooled base that EncodeBars subtracts; every
        /// row holds one slot of marks. A character whose offset has no row makes Array.Copy in
        /// EncodeBars throw.
        /// </summary>
        private static readonly byte[][] DigitPatterns;

        public PostnetBarcode()
        {
            BarPitch = ConstantPool.GetFloat(133);
            BarWidth = ConstantPool.GetFloat(134);
            FullBarHeight = ConstantPool.GetFloat(135);
            HalfBarHeight = ConstantPool.GetFloat(136);
            Symbology = ConstantPool.GetInt(33);
        }

        /// <summary>
        /// The float dimensions are truncated to whole pixels and clamped so each stays drawable:
        /// the bar is at least the pooled minimum wide, the pitch is wider than the bar so a
        /// background gap is left, and a full bar is taller than a short one.
        /// </summary>
        public override Image RenderImage(Color barColor, Color backgroundColor)
        {
            int barWidth = (int)BarWidth;
            if (barWidth <= ConstantPool.GetInt(0))
            {
                barWidth = ConstantPool.GetInt(1);
            }

            int pitch = (int)BarPitch;
            if (pitch <= barWidth)
            {
                pitch = barWidth + ConstantPool.GetInt(1);
            }

            int shortHeight = (int)HalfBarHeight;
            if (shortHeight <= ConstantPool.GetInt(0))
            {
                shortHeight = ConstantPool.GetInt(1);
            }

            int fullHeight = (int)FullBarHeight;
            if (fullHeight <= shortHeight)
            {
                fullHeight = shortHeight + ConstantPool.GetInt(1);
            }

            byte[] bars = EncodeBars(Value);
            int imageWidth = bars.Length * pitch;
            byte tallBit = (byte)ConstantPool.GetInt(1);
            // For this Symbology the tall marker is switched to the other byte value, and both
            // framing entries are reset to that value. The framing bars therefore stay tall while
            // the interior marks swap meaning.
            if (Symbology == ConstantPool.GetInt(4))
            {
                tallBit = (byte)ConstantPool.GetInt(0);
                bars[ConstantPool.GetInt(0)] = (byte)ConstantPool.GetInt(0);
                bars[bars.Length - ConstantPool.GetInt(1)] = (byte)ConstantPool.GetInt(0);
            }

            Bitmap image = new Bitmap(imageWidth, fullHeight);
            int tallOnlyRows = fullHeight - shortHeight;

            // The top rows, which lie above the short-bar height, are painted only under bars that
            // count as tall; every column past barWidth within a pitch is background.
            for (int row = ConstantPool.GetInt(0); row < tallOnlyRows; row += ConstantPool.GetInt(1))
            {
                int x = ConstantPool.GetInt(0);
                for (int bar = ConstantPool.GetInt(0); bar < bars.Length; bar += ConstantPool.GetInt(1))
                {
                    bool tall = bars[bar] == tallBit;
                    for (int column = ConstantPool.GetInt(0); column < pitch; column += ConstantPool.GetInt(1))
                    {
                        image.SetPixel(x, row, tall && column < barWidth ? barColor : backgroundColor);
                        x += ConstantPool.GetInt(1);
                    }
                }
            }

            // The bottom shortHeight rows are painted under every bar, so tall and short bars
            // share a baseline at the image's lower edge.
            for (int row = tallOnlyRows; row < fullHeight; row += ConstantPool.GetInt(1))
            {
                int x = ConstantPool.GetInt(0);
                for (int bar = ConstantPool.GetInt(0); bar < bars.Length; bar += ConstantPool.GetInt(1))
                {
                    for (int column = ConstantPool.GetInt(0); column < pitch; column += ConstantPool.GetInt(1))
                    {
                        image.SetPixel(x, row, column < barWidth ? barColor : backgroundColor);
                        x += ConstantPool.GetInt(1);
                    }
                }
            }

            return image;
        }

        /// <summary>
        /// A null text throws at text.Length.
        /// </summary>
        public static byte[] EncodeBars(string text)
        {
            int sum = ConstantPool.GetInt(0);
            for (int index = text.Length - ConstantPool.GetInt(1); index >= ConstantPool.GetInt(0); index -= ConstantPool.GetInt(1))
            {
                sum += text[index] - ConstantPool.GetInt(101);
            }

            // (m - sum % m) % m yields the amount that brings the total to a multiple of m. The
            // outer modulo maps m back to zero when the sum is already a multiple. The base offset
            // is then added back to turn the result into a character.
            int checkDigit = (ConstantPool.GetInt(14) - sum % ConstantPool.GetInt(14)) % ConstantPool.GetInt(14) + ConstantPool.GetInt(101);
            text += ((char)checkDigit).ToString();

            // Each character, check character included, gets one slot, and two extra entries frame
            // the code; both framing entries are marked.
            byte[] bars = new byte[text.Length * ConstantPool.GetInt(26) + ConstantPool.GetInt(2)];
            bars[ConstantPool.GetInt(0)] = (byte)ConstantPool.GetInt(1);
            bars[bars.Length - ConstantPool.GetInt(1)] = (byte)ConstantPool.GetInt(1);

            for (int position = ConstantPool.GetInt(0); position < text.Length; position += ConstantPool.GetInt(1))
            {
                int digit = text[position] - ConstantPool.GetInt(101);
                // Slot p starts just after the leading framing entry, at p times the slot width
                // plus one.
                Array.Copy(DigitPatterns[digit], ConstantPool.GetInt(0), bars, position * ConstantPool.GetInt(26) + ConstantPool.GetInt(1), ConstantPool.GetInt(26));
            }

            return bars;
        }

        /// <summary>
        /// The transform is applied before any bar is filled, and only when it is non-null.
        /// </summary>
        public override BarcodeSize Draw(BarcodeCanvas canvas, CanvasTransform transform, CanvasTransform secondTransform)
        {
            if (transform != null)
            {
                canvas.ApplyTransform(transform);
            }

            byte[] bars = EncodeBars(Value);
            byte tallBit = (byte)ConstantPool.GetInt(1);
            if (Symbology == ConstantPool.GetInt(4))
            {
                bars[ConstantPool.GetInt(0)] = (byte)ConstantPool.GetInt(0);
                tallBit = (byte)ConstantPool.GetInt(0);
                bars[bars.Length - ConstantPool.GetInt(1)] = (byte)ConstantPool.GetInt(0);
            }

            // Each rectangle is narrowed by BarWidthReduction, while the step between bars stays a
            // full BarPitch. The returned value is the computed Size, not a measurement of what
            // was drawn.
            float x = ConstantPool.GetFloat(12);
            for (int index = ConstantPool.GetInt(0); index < bars.Length; index += ConstantPool.GetInt(1))
            {
                canvas.FillRectangle(x, ConstantPool.GetFloat(12), BarWidth - BarWidthReduction, bars[index] == tallBit ? FullBarHeight : HalfBarHeight);
                x += BarPitch;
            }

            canvas.EndDrawing();
            return Size;
        }

        public override BarcodeSize Size
        {
            // Value.Length plus one counts the check character that EncodeBars appends.
            // Multiplying by the slot width and adding the framing gives the number of bar steps,
            // and the last bar's own width is added on top.
            get { return new BarcodeSize(((Value.Length + ConstantPool.GetInt(1)) * ConstantPool.GetInt(26) + ConstantPool.GetInt(1)) * BarPitch + BarWidth, FullBarHeight); }
        }

        static PostnetBarcode()
        {
            // Builds one slot with exactly two marked positions; every other position keeps the
            // default zero byte.
            byte[] Pattern(int firstBar, int secondBar)
            {
                byte[] pattern = new byte[ConstantPool.GetInt(26)];
                pattern[firstBar] = (byte)ConstantPool.GetInt(1);
                pattern[secondBar] = (byte)ConstantPool.GetInt(1);
                return pattern;
            }

            byte[][] patterns = new byte[ConstantPool.GetInt(14)][];
            patterns[ConstantPool.GetInt(0)] = Pattern(ConstantPool.GetInt(0), ConstantPool.GetInt(1));
            patterns[ConstantPool.GetInt(1)] = Pattern(ConstantPool.GetInt(3), ConstantPool.GetInt(13));
            patterns[ConstantPool.GetInt(2)] = Pattern(ConstantPool.GetInt(2), ConstantPool.GetInt(13));
            patterns[ConstantPool.GetInt(3)] = Pattern(ConstantPool.GetInt(2), ConstantPool.GetInt(3));
            patterns[ConstantPool.GetInt(13)] = Pattern(ConstantPool.GetInt(1), ConstantPool.GetInt(13));
            patterns[ConstantPool.GetInt(26)] = Pattern(ConstantPool.GetInt(1), ConstantPool.GetInt(3));
            patterns[ConstantPool.GetInt(32)] = Pattern(ConstantPool.GetInt(1), ConstantPool.GetInt(2));
            patterns[ConstantPool.GetInt(33)] = Pattern(ConstantPool.GetInt(0), ConstantPool.GetInt(13));
            patterns[ConstantPool.GetInt(4)] = Pattern(ConstantPool.GetInt(0), ConstantPool.GetInt(3));
            patterns[ConstantPool.GetInt(31)] = Pattern(ConstantPool.GetInt(0), ConstantPool.GetInt(2));
            DigitPatterns = patterns;
        }
    }
}
