/*
 * Renders a string as a row of vertical bars of two heights, either into a bitmap or as drawing
 * calls on a canvas. A static table holds one fixed-length byte pattern per character, each with
 * two positions set. The static wqwsyu(string) appends a check character derived from the string,
 * then lays out each character's pattern between two framing entries. Both renderers encode rtijbc
 * this way and decide tall versus short per entry, switching which byte value counts as tall when
 * rtijbd has a particular value. They size everything from the inherited fields set in the
 * constructor.
 */
using System;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal class ggafdx : ggafdo
    {
        /// <summary>
        /// Indexed by a character's offset from a fixed base character. Each pattern's length
        /// equals the per-character stride used by wqwsyu(string) when copying patterns.
        /// </summary>
        private static readonly byte[][] digitPatterns;

        static ggafdx()
        {
            byte[][] patterns = new byte[ggakdd.aibjvo(14)][];
            patterns[ggakdd.aibjvo(0)] = CreatePattern(ggakdd.aibjvo(0), ggakdd.aibjvo(1));
            patterns[ggakdd.aibjvo(1)] = CreatePattern(ggakdd.aibjvo(3), ggakdd.aibjvo(13));
            patterns[ggakdd.aibjvo(2)] = CreatePattern(ggakdd.aibjvo(2), ggakdd.aibjvo(13));
            patterns[ggakdd.aibjvo(3)] = CreatePattern(ggakdd.aibjvo(2), ggakdd.aibjvo(3));
            patterns[ggakdd.aibjvo(13)] = CreatePattern(ggakdd.aibjvo(1), ggakdd.aibjvo(13));
            patterns[ggakdd.aibjvo(26)] = CreatePattern(ggakdd.aibjvo(1), ggakdd.aibjvo(3));
            patterns[ggakdd.aibjvo(32)] = CreatePattern(ggakdd.aibjvo(1), ggakdd.aibjvo(2));
            patterns[ggakdd.aibjvo(33)] = CreatePattern(ggakdd.aibjvo(0), ggakdd.aibjvo(13));
            patterns[ggakdd.aibjvo(4)] = CreatePattern(ggakdd.aibjvo(0), ggakdd.aibjvo(3));
            patterns[ggakdd.aibjvo(31)] = CreatePattern(ggakdd.aibjvo(0), ggakdd.aibjvo(2));
            digitPatterns = patterns;
        }

        /// <summary>
        /// Defaults for the inherited fields. As the renderers use them, rtijbj is the cell pitch,
        /// rtijbk the short height, rtijaz the tall height and rtijbn the bar width.
        /// </summary>
        public ggafdx()
        {
            rtijbj = ggakdd.ayeq(133);
            rtijbk = ggakdd.ayeq(136);
            rtijbd = ggakdd.aibjvo(33);
            rtijaz = ggakdd.ayeq(135);
            rtijbn = ggakdd.ayeq(134);
        }

        /// <summary>
        /// Returns a zeroed pattern with the two given indices set. Either index being outside the
        /// pattern throws IndexOutOfRangeException.
        /// </summary>
        private static byte[] CreatePattern(int first, int second)
        {
            byte[] pattern = new byte[ggakdd.aibjvo(26)];
            pattern[first] = (byte)ggakdd.aibjvo(1);
            pattern[second] = (byte)ggakdd.aibjvo(1);
            return pattern;
        }

        public override Image wqwsyu(Color barColor, Color spaceColor)
        {
            // Clamps the sizes so a bar is never narrower than the minimum. Each cell stays wider
            // than its bar, which leaves a gap, and the tall height stays above the short one, so
            // the top band has at least one row.
            int barWidth = (int)rtijbn;
            if (barWidth <= ggakdd.aibjvo(0)) barWidth = ggakdd.aibjvo(1);
            int cellWidth = (int)rtijbj;
            if (cellWidth <= barWidth) cellWidth = barWidth + ggakdd.aibjvo(1);
            int shortHeight = (int)rtijbk;
            if (shortHeight <= ggakdd.aibjvo(0)) shortHeight = ggakdd.aibjvo(1);
            int tallHeight = (int)rtijaz;
            if (tallHeight <= shortHeight) tallHeight = shortHeight + ggakdd.aibjvo(1);

            byte[] bars = wqwsyu(rtijbc);
            int width = bars.Length * cellWidth;
            byte tallBar = (byte)ggakdd.aibjvo(1);
            // In this mode the opposite byte value is drawn tall. The two framing entries are
            // cleared so that they still draw tall under the flipped meaning.
            if (rtijbd == ggakdd.aibjvo(4))
            {
                tallBar = (byte)ggakdd.aibjvo(0);
                bars[ggakdd.aibjvo(0)] = (byte)ggakdd.aibjvo(0);
                bars[bars.Length - ggakdd.aibjvo(1)] = (byte)ggakdd.aibjvo(0);
            }

            Bitmap bitmap = new Bitmap(width, tallHeight);
            // Rows above topHeight draw only the tall entries. The rows below draw every entry, so
            // short bars rise shortHeight from the bottom edge and tall bars span the full height.
            int topHeight = tallHeight - shortHeight;

            for (int y = ggakdd.aibjvo(0); y < topHeight; y += ggakdd.aibjvo(1))
            {
                int x = ggakdd.aibjvo(0);
                for (int i = ggakdd.aibjvo(0); i < bars.Length; i += ggakdd.aibjvo(1))
                {
                    bool isTall = bars[i] == tallBar;
                    for (int n = ggakdd.aibjvo(0); n < cellWidth; n += ggakdd.aibjvo(1))
                    {
                        // Within each cell, the first barWidth pixels take the bar colour and the
                        // remaining pixels form the gap.
                        bitmap.SetPixel(x++, y, isTall && n < barWidth ? barColor : spaceColor);
                    }
                }
            }

            for (int y = topHeight; y < tallHeight; y += ggakdd.aibjvo(1))
            {
                int x = ggakdd.aibjvo(0);
                for (int i = ggakdd.aibjvo(0); i < bars.Length; i += ggakdd.aibjvo(1))
                {
                    for (int n = ggakdd.aibjvo(0); n < cellWidth; n += ggakdd.aibjvo(1))
                    {
                        bitmap.SetPixel(x++, y, n < barWidth ? barColor : spaceColor);
                    }
                }
            }

            return bitmap;
        }

        public static byte[] wqwsyu(string text)
        {
            int sum = ggakdd.aibjvo(0);
            // Sums each character's offset from the base character. A character whose offset falls
            // outside the pattern table makes the copy loop throw.
            for (int i = text.Length - ggakdd.aibjvo(1); i >= ggakdd.aibjvo(0); i -= ggakdd.aibjvo(1))
            {
                sum += text[i] - ggakdd.aibjvo(101);
            }

            // Appends the character whose offset brings the sum up to the next multiple of the
            // modulus. The outer modulus maps a sum that is already a multiple to offset zero
            // rather than to the modulus itself.
            text += ((char)((ggakdd.aibjvo(14) - sum % ggakdd.aibjvo(14)) % ggakdd.aibjvo(14) + ggakdd.aibjvo(101))).ToString();

            // One pattern slot per character, including the check character, plus the framing
            // entries. The loop below places each pattern after the leading frame.
            byte[] bars = new byte[text.Length * ggakdd.aibjvo(26) + ggakdd.aibjvo(2)];
            bars[ggakdd.aibjvo(0)] = (byte)ggakdd.aibjvo(1);
            bars[bars.Length - ggakdd.aibjvo(1)] = (byte)ggakdd.aibjvo(1);

            for (int i = ggakdd.aibjvo(0); i < text.Length; i += ggakdd.aibjvo(1))
            {
                int digit = text[i] - ggakdd.aibjvo(101);
                Array.Copy(digitPatterns[digit], ggakdd.aibjvo(0), bars, i * ggakdd.aibjvo(26) + ggakdd.aibjvo(1), ggakdd.aibjvo(26));
            }

            return bars;
        }

        /// <summary>
        /// Moves to position when one is given, then draws one rectangle per entry, stepping right
        /// by the cell pitch. It calls seyixp once after the loop.
        /// </summary>
        public override ggaeyo wqwsyv(ggaffw canvas, ggaexb position, ggaexb size)
        {
            if (position != null)
            {
                canvas.ynkoik(position);
            }

            byte[] bars = wqwsyu(rtijbc);
            byte tallBar = (byte)ggakdd.aibjvo(1);
            if (rtijbd == ggakdd.aibjvo(4))
            {
                tallBar = (byte)ggakdd.aibjvo(0);
                bars[ggakdd.aibjvo(0)] = (byte)ggakdd.aibjvo(0);
                bars[bars.Length - ggakdd.aibjvo(1)] = (byte)ggakdd.aibjvo(0);
            }

            float x = ggakdd.ayeq(12);
            for (int i = ggakdd.aibjvo(0); i < bars.Length; i += ggakdd.aibjvo(1))
            {
                canvas.seyiye(x, ggakdd.ayeq(12), rtijbn - rtijbi, bars[i] == tallBar ? rtijaz : rtijbk);
                x += rtijbj;
            }

            canvas.seyixp();
            return uwutwu;
        }

        public override ggaeyo uwutwu
        {
            get
            {
                // The encoded text plus its check character, spanned at the pattern stride and
                // multiplied by the cell pitch. One bar width is added so the last bar lies fully
                // inside the reported width.
                return new ggaeyo(((rtijbc.Length + ggakdd.aibjvo(1)) * ggakdd.aibjvo(26) + ggakdd.aibjvo(1)) * rtijbj + rtijbn,
                    rtijaz);
            }
        }
    }
}
