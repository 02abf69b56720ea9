/*
 * Turns text into a row of tall/short bar flags and draws it either as a bitmap or through a
 * canvas. qartrc appends a check symbol and copies each character's fixed-length pattern from
 * DigitPatterns into one array, with a marked entry at each end. Both drawing methods call qartrc
 * on tkcjyr and flip which flag counts as tall when tkcjys matches a mode value. They size bars
 * from the inherited fields the constructor sets, and xhrfge reports the total size.
 */
using System;
using System.Drawing;

namespace IronPdf.Extensions
{
    class lvmtce : lvmtbv
    {
        private static readonly byte[][] DigitPatterns;

        static lvmtce()
        {
            // Each assigned slot holds a pattern with exactly two positions marked, so patterns
            // differ only in which pair is set.
            byte[][] patterns = new byte[lvmxrj.dykfqh(13)][];
            patterns[lvmxrj.dykfqh(0)] = CreatePattern(lvmxrj.dykfqh(0), lvmxrj.dykfqh(1));
            patterns[lvmxrj.dykfqh(1)] = CreatePattern(lvmxrj.dykfqh(18), lvmxrj.dykfqh(8));
            patterns[lvmxrj.dykfqh(7)] = CreatePattern(lvmxrj.dykfqh(7), lvmxrj.dykfqh(8));
            patterns[lvmxrj.dykfqh(18)] = CreatePattern(lvmxrj.dykfqh(7), lvmxrj.dykfqh(18));
            patterns[lvmxrj.dykfqh(8)] = CreatePattern(lvmxrj.dykfqh(1), lvmxrj.dykfqh(8));
            patterns[lvmxrj.dykfqh(32)] = CreatePattern(lvmxrj.dykfqh(1), lvmxrj.dykfqh(18));
            patterns[lvmxrj.dykfqh(30)] = CreatePattern(lvmxrj.dykfqh(1), lvmxrj.dykfqh(7));
            patterns[lvmxrj.dykfqh(31)] = CreatePattern(lvmxrj.dykfqh(0), lvmxrj.dykfqh(8));
            patterns[lvmxrj.dykfqh(2)] = CreatePattern(lvmxrj.dykfqh(0), lvmxrj.dykfqh(18));
            patterns[lvmxrj.dykfqh(29)] = CreatePattern(lvmxrj.dykfqh(0), lvmxrj.dykfqh(7));
            DigitPatterns = patterns;
        }

        private static byte[] CreatePattern(int first, int second)
        {
            // Elements other than the two given indices stay zero; if first equals second only one
            // position is marked.
            byte[] pattern = new byte[lvmxrj.dykfqh(32)];
            pattern[first] = (byte) lvmxrj.dykfqh(1);
            pattern[second] = (byte) lvmxrj.dykfqh(1);
            return pattern;
        }

        public lvmtce()
        {
            // Defaults for the inherited fields the drawing code reads: tkcjyy is the step per
            // bar, tkcjzc the bar width, tkcjyo and tkcjyz the tall and short heights.
            tkcjyy = lvmxrj.aybv(133);
            tkcjzc = lvmxrj.aybv(134);
            tkcjyo = lvmxrj.aybv(135);
            tkcjyz = lvmxrj.aybv(136);
            tkcjys = lvmxrj.dykfqh(31);
        }

        public override lvmswv xhrfge
        {
            get
            {
                // The width counts one pattern per character plus one for the check symbol qartrc
                // appends, plus one extra module. That count is multiplied by the step tkcjyy and
                // padded by one bar width; the height is the tall height.
                return new lvmswv(
                ((tkcjyr.Length + lvmxrj.dykfqh(1)) * lvmxrj.dykfqh(32) + lvmxrj.dykfqh(1)) * tkcjyy +
                                 tkcjzc, tkcjyo);
            }
        }

        public static byte[] qartrc(string text)
        {
            // Sums each character's offset from the base character, then appends a symbol that
            // brings the total to a multiple of the modulus. With remainder r the added offset is
            // modulus minus r, or zero when r is zero because of the outer modulo.
            int checksum = lvmxrj.dykfqh(0);
            for (int index = text.Length - lvmxrj.dykfqh(1); index >= lvmxrj.dykfqh(0); index -= lvmxrj.dykfqh(1))
                checksum += text[index] - lvmxrj.dykfqh(102);

            text += ((char) ((lvmxrj.dykfqh(13) - checksum % lvmxrj.dykfqh(13)) % lvmxrj.dykfqh(13) +
                             lvmxrj.dykfqh(102))).ToString();

            // Leaves room for every pattern plus the framing slots, and marks the first and last
            // entries as frame bars.
            byte[] bars = new byte[text.Length * lvmxrj.dykfqh(32) + lvmxrj.dykfqh(7)];
            bars[lvmxrj.dykfqh(0)] = (byte) lvmxrj.dykfqh(1);
            bars[bars.Length - lvmxrj.dykfqh(1)] = (byte) lvmxrj.dykfqh(1);

            for (int position = lvmxrj.dykfqh(0); position < text.Length; position += lvmxrj.dykfqh(1))
            {
                // A character whose offset falls outside DigitPatterns makes this indexing throw,
                // and null text already fails at text.Length.
                int symbol = text[position] - lvmxrj.dykfqh(102);
                Array.Copy(DigitPatterns[symbol], lvmxrj.dykfqh(0), bars,
                    position * lvmxrj.dykfqh(32) + lvmxrj.dykfqh(1), lvmxrj.dykfqh(32));
            }

            return bars;
        }

        public override Image wsfidh(Color barColor, Color backColor)
        {
            // Clamps the sizes so a bar is at least one pixel wide, each module keeps a background
            // gap after its bar, and the tall-only band has at least one row.
            int barWidth = (int) tkcjzc;
            if (barWidth <= lvmxrj.dykfqh(0))
                barWidth = lvmxrj.dykfqh(1);

            int moduleWidth = (int) tkcjyy;
            if (moduleWidth <= barWidth)
                moduleWidth = barWidth + lvmxrj.dykfqh(1);

            int shortHeight = (int) tkcjyz;
            if (shortHeight <= lvmxrj.dykfqh(0))
                shortHeight = lvmxrj.dykfqh(1);

            int fullHeight = (int) tkcjyo;
            if (fullHeight <= shortHeight)
                fullHeight = shortHeight + lvmxrj.dykfqh(1);

            byte[] bars = qartrc(tkcjyr);
            int width = bars.Length * moduleWidth;
            byte tallValue = (byte) lvmxrj.dykfqh(1);

            // In this mode zero flags count as tall, and the frame entries are set to zero so they
            // still match. bars is a fresh array from qartrc, so DigitPatterns is unchanged.
            if (tkcjys == lvmxrj.dykfqh(2))
            {
                tallValue = (byte) lvmxrj.dykfqh(0);
                bars[lvmxrj.dykfqh(0)] = (byte) lvmxrj.dykfqh(0);
                bars[bars.Length - lvmxrj.dykfqh(1)] = (byte) lvmxrj.dykfqh(0);
            }

            Bitmap bitmap = new Bitmap(width, fullHeight);
            // The top band draws only bars whose flag equals tallValue, and the bottom shortHeight
            // rows draw every bar, so tall bars span the full height.
            int tallOnlyRows = fullHeight - shortHeight;

            for (int row = lvmxrj.dykfqh(0); row < tallOnlyRows; row += lvmxrj.dykfqh(1))
            {
                int x = lvmxrj.dykfqh(0);
                for (int bar = lvmxrj.dykfqh(0); bar < bars.Length; bar += lvmxrj.dykfqh(1))
                {
                    bool isTall = bars[bar] == tallValue;
                    for (int pixel = lvmxrj.dykfqh(0); pixel < moduleWidth; pixel += lvmxrj.dykfqh(1))
                        bitmap.SetPixel(x++, row, isTall && pixel < barWidth ? barColor : backColor);
                }
            }

            for (int row = tallOnlyRows; row < fullHeight; row += lvmxrj.dykfqh(1))
            {
                int x = lvmxrj.dykfqh(0);
                for (int bar = lvmxrj.dykfqh(0); bar < bars.Length; bar += lvmxrj.dykfqh(1))
                {
                    for (int pixel = lvmxrj.dykfqh(0); pixel < moduleWidth; pixel += lvmxrj.dykfqh(1))
                        bitmap.SetPixel(x++, row, pixel < barWidth ? barColor : backColor);
                }
            }

            return bitmap;
        }

        public override lvmswv wsfidi(lvmted canvas, lvmsvi color, lvmsvi unused)
        {
            if (color != null)
                canvas.wmuhpv(color);

            byte[] bars = qartrc(tkcjyr);
            byte tallValue = (byte) lvmxrj.dykfqh(1);

            if (tkcjys == lvmxrj.dykfqh(2))
            {
                tallValue = (byte) lvmxrj.dykfqh(0);
                bars[lvmxrj.dykfqh(0)] = (byte) lvmxrj.dykfqh(0);
                bars[bars.Length - lvmxrj.dykfqh(1)] = (byte) lvmxrj.dykfqh(0);
            }

            // Each flag gets one drkawr call at the same y, and x advances by tkcjyy. The height
            // is tkcjyo for tall flags and tkcjyz otherwise.
            float x = lvmxrj.aybv(12);

            for (int bar = lvmxrj.dykfqh(0); bar < bars.Length; bar += lvmxrj.dykfqh(1))
            {
                canvas.drkawr(x, lvmxrj.aybv(12), tkcjzc - tkcjyx,
                    bars[bar] == tallValue ? tkcjyo : tkcjyz);

                x += tkcjyy;
            }

            canvas.drkawe();
            // Returns the size xhrfge computes, not one measured from what was drawn.
            return xhrfge;
        }
    }
}
