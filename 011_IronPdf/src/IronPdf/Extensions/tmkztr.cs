/*
 * Turns the text in ciyfyy into a bar pattern and draws it, either as a bitmap (sandmu) or onto a
 * canvas (sandmv). Both drawing paths call opoybu, which appends a check character and maps each
 * character through the characterPatterns table built once by the static constructor. When ciyfyz
 * holds a set mode value, both paths swap which byte value counts as a bar. The instance
 * constructor only fills the inherited size fields and mode, and wrwhdy reports a size from the
 * text length alone.
 */
namespace IronPdf.Extensions
{
    internal sealed class tmkztr : tmkzti
    {
        /// <summary>
        /// Lookup table indexed by a character's offset from a base character; each entry is a
        /// fixed-length byte array copied into the encoded output, so an offset outside the array
        /// throws in opoybu.
        /// </summary>
        private static readonly byte[][] characterPatterns;

        /// <summary>
        /// Sets the defaults that sandmu reads as module width, bar width, bottom margin and
        /// height, plus the mode value tested by both drawing paths.
        /// </summary>
        public tmkztr()
        {
            ciyfzf = tmless.cilcdx(134);
            ciyfzj = tmless.cilcdx(135);
            ciyfzg = tmless.cilcdx(137);
            ciyfyz = tmless.cilcdv(34);
            ciyfyv = tmless.cilcdx(136);
        }

        public override System.Drawing.Image sandmu(System.Drawing.Color barColor, System.Drawing.Color backgroundColor)
        {
            // Each size is clamped so that the bar is positive and narrower than its module and
            // the height exceeds the bottom margin, which keeps the bitmap width and the bar area
            // non-empty.
            int barWidth = (int)ciyfzj;
            if (barWidth <= tmless.cilcdv(0))
            {
                barWidth = tmless.cilcdv(2);
            }
            int moduleWidth = (int)ciyfzf;
            if (moduleWidth <= barWidth)
            {
                moduleWidth = barWidth + tmless.cilcdv(2);
            }
            int bottomMargin = (int)ciyfzg;
            if (bottomMargin <= tmless.cilcdv(0))
            {
                bottomMargin = tmless.cilcdv(2);
            }
            int height = (int)ciyfyv;
            if (height <= bottomMargin)
            {
                height = bottomMargin + tmless.cilcdv(2);
            }
            // One module of moduleWidth pixels is drawn per pattern byte, so the bitmap width
            // follows the encoded length.
            byte[] pattern = opoybu(ciyfyy);
            int width = pattern.Length * moduleWidth;
            byte barValue = (byte)tmless.cilcdv(2);
            // In the swapped mode the first and last bytes, which opoybu sets as end markers, are
            // rewritten to the new bar value so the ends still draw as bars.
            if (ciyfyz == tmless.cilcdv(7))
            {
                barValue = (byte)tmless.cilcdv(0);
                pattern[tmless.cilcdv(0)] = (byte)tmless.cilcdv(0);
                pattern[pattern.Length - tmless.cilcdv(2)] = (byte)tmless.cilcdv(0);
            }
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(width, height);
            // Rows above the bottom margin paint only the first barWidth pixels of each module
            // whose byte matches barValue; the rest stays background.
            int barHeight = height - bottomMargin;
            for (int row = tmless.cilcdv(0); row < barHeight; row += tmless.cilcdv(2))
            {
                int x = tmless.cilcdv(0);
                for (int position = tmless.cilcdv(0); position < pattern.Length; position += tmless.cilcdv(2))
                {
                    bool isBar = pattern[position] == barValue;
                    for (int column = tmless.cilcdv(0); column < moduleWidth; column += tmless.cilcdv(2))
                    {
                        bitmap.SetPixel(x++, row, isBar && column < barWidth ? barColor : backgroundColor);
                    }
                }
            }
            // The bottom margin rows ignore the pattern and paint the bar stripe in every module.
            for (int row = barHeight; row < height; row += tmless.cilcdv(2))
            {
                int x = tmless.cilcdv(0);
                for (int position = tmless.cilcdv(0); position < pattern.Length; position += tmless.cilcdv(2))
                {
                    for (int column = tmless.cilcdv(0); column < moduleWidth; column += tmless.cilcdv(2))
                    {
                        bitmap.SetPixel(x++, row, column < barWidth ? barColor : backgroundColor);
                    }
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Encodes a string: sums each character's offset from a base character, appends a check
        /// character, then copies each character's table entry into a buffer framed by marker
        /// bytes. A null string throws on Length.
        /// </summary>
        public static byte[] opoybu(string agmh)
        {
            int sum = tmless.cilcdv(0);
            for (int index = agmh.Length - tmless.cilcdv(2); index >= tmless.cilcdv(0); index -= tmless.cilcdv(2))
            {
                sum += agmh[index] - tmless.cilcdv(98);
            }
            // The outer modulus turns a sum that is already a multiple into zero instead of the
            // modulus itself, so the check character's offset stays inside the table.
            agmh += ((char)((tmless.cilcdv(16) - sum % tmless.cilcdv(16)) % tmless.cilcdv(16) + tmless.cilcdv(98))).ToString();

            // Each character gets a fixed-size slot after the leading marker; bytes not written by
            // a copy keep the default zero.
            byte[] result = new byte[agmh.Length * tmless.cilcdv(3) + tmless.cilcdv(4)];
            result[tmless.cilcdv(0)] = (byte)tmless.cilcdv(2);
            result[result.Length - tmless.cilcdv(2)] = (byte)tmless.cilcdv(2);
            for (int position = tmless.cilcdv(0); position < agmh.Length; position += tmless.cilcdv(2))
            {
                int symbol = agmh[position] - tmless.cilcdv(98);
                System.Array.Copy(characterPatterns[symbol], tmless.cilcdv(0), result, position * tmless.cilcdv(3) + tmless.cilcdv(2), tmless.cilcdv(3));
            }
            return result;
        }

        /// <summary>
        /// Applies style only when given, then draws one rectangle per pattern byte, stepping x by
        /// ciyfzf; bar bytes use height ciyfyv and the others ciyfzg. vnivjv runs once after all
        /// rectangles.
        /// </summary>
        public override tmkzoi sandmv(tmkzvq canvas, tmkzmv style, tmkzmv alternateStyle)
        {
            if (style != null)
            {
                canvas.vnivmt(style);
            }
            byte[] pattern = opoybu(ciyfyy);
            byte barValue = (byte)tmless.cilcdv(2);
            if (ciyfyz == tmless.cilcdv(7))
            {
                barValue = (byte)tmless.cilcdv(0);
                pattern[tmless.cilcdv(0)] = (byte)tmless.cilcdv(0);
                pattern[pattern.Length - tmless.cilcdv(2)] = (byte)tmless.cilcdv(0);
            }
            float x = tmless.cilcdx(1);
            for (int position = tmless.cilcdv(0); position < pattern.Length; position += tmless.cilcdv(2))
            {
                canvas.vnivkk(x, tmless.cilcdx(1), ciyfzj - ciyfze, pattern[position] == barValue ? ciyfyv : ciyfzg);
                x += ciyfzf;
            }
            canvas.vnivjv();
            return wrwhdy;
        }

        /// <summary>
        /// Computed from the text length and the size fields alone, without running opoybu.
        /// </summary>
        public override tmkzoi wrwhdy
        {
            get
            {
                return new tmkzoi(((ciyfyy.Length + tmless.cilcdv(2)) * tmless.cilcdv(3) + tmless.cilcdv(2)) * ciyfzf + ciyfzj, ciyfyv);
            }
        }

        /// <summary>
        /// Each entry starts as a zeroed array of the shared length with two positions set to the
        /// marker value, and the finished table is published to characterPatterns in a single
        /// assignment.
        /// </summary>
        static tmkztr()
        {
            byte[][] patterns = new byte[tmless.cilcdv(16)][];
            byte[] pattern;

            pattern = new byte[tmless.cilcdv(3)];
            pattern[tmless.cilcdv(0)] = (byte)tmless.cilcdv(2);
            pattern[tmless.cilcdv(2)] = (byte)tmless.cilcdv(2);
            patterns[tmless.cilcdv(0)] = pattern;

            pattern = new byte[tmless.cilcdv(3)];
            pattern[tmless.cilcdv(5)] = (byte)tmless.cilcdv(2);
            pattern[tmless.cilcdv(1)] = (byte)tmless.cilcdv(2);
            patterns[tmless.cilcdv(2)] = pattern;

            pattern = new byte[tmless.cilcdv(3)];
            pattern[tmless.cilcdv(4)] = (byte)tmless.cilcdv(2);
            pattern[tmless.cilcdv(1)] = (byte)tmless.cilcdv(2);
            patterns[tmless.cilcdv(4)] = pattern;

            pattern = new byte[tmless.cilcdv(3)];
            pattern[tmless.cilcdv(4)] = (byte)tmless.cilcdv(2);
            pattern[tmless.cilcdv(5)] = (byte)tmless.cilcdv(2);
            patterns[tmless.cilcdv(5)] = pattern;

            pattern = new byte[tmless.cilcdv(3)];
            pattern[tmless.cilcdv(2)] = (byte)tmless.cilcdv(2);
            pattern[tmless.cilcdv(1)] = (byte)tmless.cilcdv(2);
            patterns[tmless.cilcdv(1)] = pattern;

            pattern = new byte[tmless.cilcdv(3)];
            pattern[tmless.cilcdv(2)] = (byte)tmless.cilcdv(2);
            pattern[tmless.cilcdv(5)] = (byte)tmless.cilcdv(2);
            patterns[tmless.cilcdv(3)] = pattern;

            pattern = new byte[tmless.cilcdv(3)];
            pattern[tmless.cilcdv(2)] = (byte)tmless.cilcdv(2);
            pattern[tmless.cilcdv(4)] = (byte)tmless.cilcdv(2);
            patterns[tmless.cilcdv(33)] = pattern;

            pattern = new byte[tmless.cilcdv(3)];
            pattern[tmless.cilcdv(0)] = (byte)tmless.cilcdv(2);
            pattern[tmless.cilcdv(1)] = (byte)tmless.cilcdv(2);
            patterns[tmless.cilcdv(34)] = pattern;

            pattern = new byte[tmless.cilcdv(3)];
            pattern[tmless.cilcdv(0)] = (byte)tmless.cilcdv(2);
            pattern[tmless.cilcdv(5)] = (byte)tmless.cilcdv(2);
            patterns[tmless.cilcdv(7)] = pattern;

            pattern = new byte[tmless.cilcdv(3)];
            pattern[tmless.cilcdv(0)] = (byte)tmless.cilcdv(2);
            pattern[tmless.cilcdv(4)] = (byte)tmless.cilcdv(2);
            patterns[tmless.cilcdv(32)] = pattern;

            characterPatterns = patterns;
        }
    }
}
