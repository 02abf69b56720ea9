/*
 * Turns a digit string into a bar code of tall and short bars and draws it either as a bitmap or
 * on a drawing canvas. The static constructor builds a table that gives each digit a fixed pattern
 * with exactly two tall positions. lkhmwy appends a check digit, wraps the encoded digits in frame
 * bars and returns one byte per bar. utuxbc and utuxbd both read the digit string from kwkixh and
 * the geometry fields set by the constructor. When kwkixi holds a particular mode value, they swap
 * which byte value means tall.
 */
using System;
using System.Drawing;
namespace IronPdf.Extensions
{
    internal sealed class mumdzy : mumdzp
    {
        /// <summary>
        /// Indexed by digit value; each entry holds one marker byte per bar slot of that digit.
        /// </summary>
        private static readonly byte[][] digitPatterns;

        static mumdzy()
        {
            byte[][] patterns = new byte[mumfwq.eyypbk(17)][];
            patterns[mumfwq.eyypbk(0)] = CreatePattern(mumfwq.eyypbk(0), mumfwq.eyypbk(1));
            patterns[mumfwq.eyypbk(1)] = CreatePattern(mumfwq.eyypbk(7), mumfwq.eyypbk(2));
            patterns[mumfwq.eyypbk(6)] = CreatePattern(mumfwq.eyypbk(6), mumfwq.eyypbk(2));
            patterns[mumfwq.eyypbk(7)] = CreatePattern(mumfwq.eyypbk(6), mumfwq.eyypbk(7));
            patterns[mumfwq.eyypbk(2)] = CreatePattern(mumfwq.eyypbk(1), mumfwq.eyypbk(2));
            patterns[mumfwq.eyypbk(29)] = CreatePattern(mumfwq.eyypbk(1), mumfwq.eyypbk(7));
            patterns[mumfwq.eyypbk(5)] = CreatePattern(mumfwq.eyypbk(1), mumfwq.eyypbk(6));
            patterns[mumfwq.eyypbk(35)] = CreatePattern(mumfwq.eyypbk(0), mumfwq.eyypbk(2));
            patterns[mumfwq.eyypbk(8)] = CreatePattern(mumfwq.eyypbk(0), mumfwq.eyypbk(7));
            patterns[mumfwq.eyypbk(34)] = CreatePattern(mumfwq.eyypbk(0), mumfwq.eyypbk(6));
            digitPatterns = patterns;
        }

        /// <summary>
        /// Every slot starts at zero, and only the two given positions get the marker value that
        /// lkhmwy later compares against.
        /// </summary>
        private static byte[] CreatePattern(int firstTallBar, int secondTallBar)
        {
            byte[] pattern = new byte[mumfwq.eyypbk(29)];
            pattern[firstTallBar] = (byte)mumfwq.eyypbk(1);
            pattern[secondTallBar] = (byte)mumfwq.eyypbk(1);
            return pattern;
        }

        /// <summary>
        /// Seeds the geometry read by both renderers: bar pitch, bar width, tall height, short
        /// height and the rendering mode.
        /// </summary>
        public mumdzy()
        {
            kwkixo = mumfwq.eyypbm(134);
            kwkixs = mumfwq.eyypbm(135);
            kwkixe = mumfwq.eyypbm(136);
            kwkixp = mumfwq.eyypbm(137);
            kwkixi = mumfwq.eyypbk(35);
        }

        public override System.Drawing.Image utuxbc(System.Drawing.Color barColor, System.Drawing.Color backgroundColor)
        {
            // Each dimension is clamped so the drawing stays valid: bar width is at least the
            // minimum, pitch is larger than bar width so bars never touch, and tall is higher than
            // short.
            int barWidth = (int)kwkixs;
            if (barWidth <= mumfwq.eyypbk(0))
            {
                barWidth = mumfwq.eyypbk(1);
            }
            int pitch = (int)kwkixo;
            if (pitch <= barWidth)
            {
                pitch = barWidth + mumfwq.eyypbk(1);
            }
            int shortHeight = (int)kwkixp;
            if (shortHeight <= mumfwq.eyypbk(0))
            {
                shortHeight = mumfwq.eyypbk(1);
            }
            int tallHeight = (int)kwkixe;
            if (tallHeight <= shortHeight)
            {
                tallHeight = shortHeight + mumfwq.eyypbk(1);
            }
            byte[] bars = lkhmwy(kwkixh);
            int imageWidth = bars.Length * pitch;
            byte tallValue = (byte)mumfwq.eyypbk(1);
            // In this mode the digit bars swap heights, but the two frame bars are set to the new
            // tall value so they stay tall.
            if (kwkixi == mumfwq.eyypbk(8))
            {
                tallValue = (byte)mumfwq.eyypbk(0);
                bars[mumfwq.eyypbk(0)] = (byte)mumfwq.eyypbk(0);
                bars[bars.Length - mumfwq.eyypbk(1)] = (byte)mumfwq.eyypbk(0);
            }
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(imageWidth, tallHeight);
            // Rows above this line form the band that only tall bars reach. Below it, every bar is
            // drawn, so bars share a common bottom edge.
            int tallOnlyHeight = tallHeight - shortHeight;
            for (int row = mumfwq.eyypbk(0); row < tallOnlyHeight; row += mumfwq.eyypbk(1))
            {
                int x = mumfwq.eyypbk(0);
                for (int bar = mumfwq.eyypbk(0); bar < bars.Length; bar += mumfwq.eyypbk(1))
                {
                    bool isTall = (bars[bar] == tallValue);
                    // Each bar takes pitch columns: the first barWidth columns get the bar color
                    // and the rest stay as a gap.
                    for (int offset = mumfwq.eyypbk(0); offset < pitch; offset += mumfwq.eyypbk(1))
                    {
                        bitmap.SetPixel(x++, row, isTall && offset < barWidth ? barColor : backgroundColor);
                    }
                }
            }
            for (int row = tallOnlyHeight; row < tallHeight; row += mumfwq.eyypbk(1))
            {
                int x = mumfwq.eyypbk(0);
                for (int bar = mumfwq.eyypbk(0); bar < bars.Length; bar += mumfwq.eyypbk(1))
                {
                    for (int offset = mumfwq.eyypbk(0); offset < pitch; offset += mumfwq.eyypbk(1))
                    {
                        bitmap.SetPixel(x++, row, offset < barWidth ? barColor : backgroundColor);
                    }
                }
            }
            return bitmap;
        }

        public static byte[] lkhmwy(string digits)
        {
            // The check character makes the sum of all character offsets, including its own, a
            // multiple of the modulus. An empty string therefore yields just the check digit.
            int sum = mumfwq.eyypbk(0);
            for (int index = digits.Length - mumfwq.eyypbk(1); index >= mumfwq.eyypbk(0); index -= mumfwq.eyypbk(1))
            {
                sum += digits[index] - mumfwq.eyypbk(98);
            }
            char checkDigit = (char)((mumfwq.eyypbk(17) - sum % mumfwq.eyypbk(17)) % mumfwq.eyypbk(17) + mumfwq.eyypbk(98));
            digits = string.Concat(digits, checkDigit.ToString());

            // Each digit takes a block the size of one pattern, placed after the leading frame
            // bar. The extra slots hold the frame bars, which are set to the marker.
            byte[] bars = new byte[digits.Length * mumfwq.eyypbk(29) + mumfwq.eyypbk(6)];
            bars[mumfwq.eyypbk(0)] = (byte)mumfwq.eyypbk(1);
            bars[bars.Length - mumfwq.eyypbk(1)] = (byte)mumfwq.eyypbk(1);
            for (int position = mumfwq.eyypbk(0); position < digits.Length; position += mumfwq.eyypbk(1))
            {
                // A character whose index falls outside the pattern table throws
                // IndexOutOfRangeException.
                int digit = digits[position] - mumfwq.eyypbk(98);
                System.Array.Copy(digitPatterns[digit], mumfwq.eyypbk(0), bars, position * mumfwq.eyypbk(29) + mumfwq.eyypbk(1), mumfwq.eyypbk(29));
            }
            return bars;
        }

        public override mumdup utuxbd(mumebx canvas, mumdtc barFill, mumdtc backgroundFill)
        {
            if (barFill != null)
            {
                canvas.ytmrsr(barFill);
            }
            byte[] bars = lkhmwy(kwkixh);
            byte tallValue = (byte)mumfwq.eyypbk(1);
            if (kwkixi == mumfwq.eyypbk(8))
            {
                tallValue = (byte)mumfwq.eyypbk(0);
                bars[mumfwq.eyypbk(0)] = (byte)mumfwq.eyypbk(0);
                bars[bars.Length - mumfwq.eyypbk(1)] = (byte)mumfwq.eyypbk(0);
            }
            // Bars are placed at a fixed pitch. The width passed is the bar width minus kwkixn,
            // and the height is chosen from the tall or short value.
            float x = mumfwq.eyypbm(1);
            for (int bar = mumfwq.eyypbk(0); bar < bars.Length; bar += mumfwq.eyypbk(1))
            {
                canvas.ytmrqi(x, mumfwq.eyypbm(1), kwkixs - kwkixn, (bars[bar] == tallValue) ? kwkixe : kwkixp);
                x += kwkixo;
            }
            canvas.ytmrpt();
            return yvgalg;
        }

        public override mumdup yvgalg
        {
            get
            {
                // Adding one to the length accounts for the appended check digit. The final bar
                // width covers the last bar after the final pitch step, and the height is the tall
                // bar height.
                return new mumdup(((kwkixh.Length + mumfwq.eyypbk(1)) * mumfwq.eyypbk(29) + mumfwq.eyypbk(1)) * kwkixo + kwkixs, kwkixe);
            }
        }
    }
}
