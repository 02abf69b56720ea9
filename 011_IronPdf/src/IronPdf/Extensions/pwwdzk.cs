/*
 * Turns a character string into a row of bar elements and draws them, either as a bitmap or as
 * rectangles on a canvas. ogckkp appends a check character, then copies one fixed pattern block
 * per character between two end markers. Both renderers read the inherited size fields and compare
 * each element with a "full" value, which flips and clears the end markers when gdiapp holds a
 * particular setting. The bitmap gives every element a short bar and extends only full elements
 * upward. vfjcfc reports the drawn size from the length of gdiapo.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
    class pwwdzk : pwwdzb
    {
        /// <summary>
        /// Pattern blocks indexed by a character's offset from a fixed base character; ogckkp reads
        /// them, so each character used must map to a filled slot.
        /// </summary>
        private static readonly byte[][] Patterns;

        static pwwdzk()
        {
            Patterns = new byte[pwweyq.fcnweh(16)][];
            Patterns[pwweyq.fcnweh(0)] = CreatePattern(pwweyq.fcnweh(0), pwweyq.fcnweh(1));
            Patterns[pwweyq.fcnweh(1)] = CreatePattern(pwweyq.fcnweh(6), pwweyq.fcnweh(2));
            Patterns[pwweyq.fcnweh(5)] = CreatePattern(pwweyq.fcnweh(5), pwweyq.fcnweh(2));
            Patterns[pwweyq.fcnweh(6)] = CreatePattern(pwweyq.fcnweh(5), pwweyq.fcnweh(6));
            Patterns[pwweyq.fcnweh(2)] = CreatePattern(pwweyq.fcnweh(1), pwweyq.fcnweh(2));
            Patterns[pwweyq.fcnweh(28)] = CreatePattern(pwweyq.fcnweh(1), pwweyq.fcnweh(6));
            Patterns[pwweyq.fcnweh(34)] = CreatePattern(pwweyq.fcnweh(1), pwweyq.fcnweh(5));
            Patterns[pwweyq.fcnweh(35)] = CreatePattern(pwweyq.fcnweh(0), pwweyq.fcnweh(2));
            Patterns[pwweyq.fcnweh(7)] = CreatePattern(pwweyq.fcnweh(0), pwweyq.fcnweh(6));
            Patterns[pwweyq.fcnweh(33)] = CreatePattern(pwweyq.fcnweh(0), pwweyq.fcnweh(5));
        }

        /// <summary>
        /// Returns a new zero-filled block in which only the two given positions hold the marker
        /// value; if both indices are equal, only one position is set.
        /// </summary>
        private static byte[] CreatePattern(int firstFullBar, int secondFullBar)
        {
            byte[] pattern = new byte[pwweyq.fcnweh(28)];
            pattern[firstFullBar] = (byte)pwweyq.fcnweh(1);
            pattern[secondFullBar] = (byte)pwweyq.fcnweh(1);
            return pattern;
        }

        /// <summary>
        /// Inherited fields, by how the renderers use them: gdiapv is the pitch per element, gdiapz
        /// the bar width, gdiapl the full height, gdiapw the short height.
        /// </summary>
        public pwwdzk()
        {
            gdiapv = pwweyq.zls(133);
            gdiapz = pwweyq.zls(134);
            gdiapl = pwweyq.zls(135);
            gdiapw = pwweyq.zls(136);
            gdiapp = pwweyq.fcnweh(35);
        }

        public override Image xvipsz(Color barColor, Color spaceColor)
        {
            int barWidth = (int)gdiapz;
            if (barWidth <= pwweyq.fcnweh(0))
            {
                barWidth = pwweyq.fcnweh(1);
            }
            int pitch = (int)gdiapv;
            // The pitch must exceed the bar width so that a gap column remains after each bar.
            if (pitch <= barWidth)
            {
                pitch = barWidth + pwweyq.fcnweh(1);
            }
            int shortBarHeight = (int)gdiapw;
            if (shortBarHeight <= pwweyq.fcnweh(0))
            {
                shortBarHeight = pwweyq.fcnweh(1);
            }
            int totalHeight = (int)gdiapl;
            // The full height must exceed the short height, or the upper zone would have no rows.
            if (totalHeight <= shortBarHeight)
            {
                totalHeight = shortBarHeight + pwweyq.fcnweh(1);
            }

            // Each element takes pitch columns. For example, a pitch of 3 and a bar width of 2
            // paint columns 0 and 1 and leave column 2 as space.
            byte[] elements = ogckkp(gdiapo);
            int barcodeWidth = elements.Length * pitch;
            byte fullBarValue = (byte)pwweyq.fcnweh(1);
            // ogckkp builds a new array on each call, so clearing the end markers here does not
            // affect the other renderer.
            if (gdiapp == pwweyq.fcnweh(7))
            {
                fullBarValue = (byte)pwweyq.fcnweh(0);
                elements[pwweyq.fcnweh(0)] = (byte)pwweyq.fcnweh(0);
                elements[elements.Length - pwweyq.fcnweh(1)] = (byte)pwweyq.fcnweh(0);
            }
            Bitmap barcodeImage = new Bitmap(barcodeWidth, totalHeight);

            int upperHeight = totalHeight - shortBarHeight;
            // In the upper zone, only elements equal to the full value get bar pixels.
            for (int row = pwweyq.fcnweh(0); row < upperHeight; row += pwweyq.fcnweh(1))
            {
                int x = pwweyq.fcnweh(0);
                for (int elementIndex = pwweyq.fcnweh(0); elementIndex < elements.Length; elementIndex += pwweyq.fcnweh(1))
                {
                    bool isFullBar = elements[elementIndex] == fullBarValue;
                    for (int column = pwweyq.fcnweh(0); column < pitch; column += pwweyq.fcnweh(1))
                    {
                        barcodeImage.SetPixel(x++, row, isFullBar && column < barWidth ? barColor : spaceColor);
                    }
                }
            }
            // In the bottom short-height rows, every element gets a bar, so full elements read as
            // tall bars and the rest as short ones.
            for (int row = upperHeight; row < totalHeight; row += pwweyq.fcnweh(1))
            {
                int x = pwweyq.fcnweh(0);
                for (int elementIndex = pwweyq.fcnweh(0); elementIndex < elements.Length; elementIndex += pwweyq.fcnweh(1))
                {
                    for (int column = pwweyq.fcnweh(0); column < pitch; column += pwweyq.fcnweh(1))
                    {
                        barcodeImage.SetPixel(x++, row, column < barWidth ? barColor : spaceColor);
                    }
                }
            }
            return barcodeImage;
        }

        /// <summary>
        /// The check offset is (M - sum % M) % M, which makes the offsets, check included, sum to a
        /// multiple of the modulus M. For M = 10 and a sum of 23, it gives 7, and the total becomes
        /// 30. A null value throws. An empty value gets a check offset of 0.
        /// </summary>
        public static byte[] ogckkp(string value)
        {
            int sum = pwweyq.fcnweh(0);
            for (int i = value.Length - pwweyq.fcnweh(1); i >= pwweyq.fcnweh(0); i -= pwweyq.fcnweh(1))
            {
                sum += value[i] - pwweyq.fcnweh(101);
            }
            char checkDigit = (char)((pwweyq.fcnweh(16) - sum % pwweyq.fcnweh(16)) % pwweyq.fcnweh(16) + pwweyq.fcnweh(101));
            value = value + checkDigit.ToString();

            // One block per character, check included, plus extra slots. The first and last
            // elements are the markers, and block i starts just after the leading marker.
            byte[] elements = new byte[value.Length * pwweyq.fcnweh(28) + pwweyq.fcnweh(5)];
            elements[pwweyq.fcnweh(0)] = (byte)pwweyq.fcnweh(1);
            elements[elements.Length - pwweyq.fcnweh(1)] = (byte)pwweyq.fcnweh(1);
            for (int i = pwweyq.fcnweh(0); i < value.Length; i += pwweyq.fcnweh(1))
            {
                int patternIndex = value[i] - pwweyq.fcnweh(101);
                Array.Copy(Patterns[patternIndex], pwweyq.fcnweh(0), elements, i * pwweyq.fcnweh(28) + pwweyq.fcnweh(1), pwweyq.fcnweh(28));
            }
            return elements;
        }

        public override pwwdub xvipta(pwwebj canvas, pwwdso foreground, pwwdso background)
        {
            if (foreground != null)
            {
                canvas.xnhiuy(foreground);
            }
            byte[] elements = ogckkp(gdiapo);
            byte fullBarValue = (byte)pwweyq.fcnweh(1);
            if (gdiapp == pwweyq.fcnweh(7))
            {
                fullBarValue = (byte)pwweyq.fcnweh(0);
                elements[pwweyq.fcnweh(0)] = (byte)pwweyq.fcnweh(0);
                elements[elements.Length - pwweyq.fcnweh(1)] = (byte)pwweyq.fcnweh(0);
            }
            // Rectangles share one starting y, so full and short bars align at that edge.
            float x = pwweyq.zls(12);
            for (int i = pwweyq.fcnweh(0); i < elements.Length; i += pwweyq.fcnweh(1))
            {
                // The width is the bar width minus gdiapu. The height is the full height for
                // elements equal to the full value, otherwise the short height.
                canvas.nibtnl(x, pwweyq.zls(12), gdiapz - gdiapu, elements[i] == fullBarValue ? gdiapl : gdiapw);
                x += gdiapv;
            }
            canvas.nibtmw();
            return vfjcfc;
        }

        public override pwwdub vfjcfc
        {
            get
            {
                // The width counts the blocks for gdiapo plus the check character, then a marker
                // term. That total is multiplied by the pitch, and the bar width is added for the
                // last bar.
                return new pwwdub(((gdiapo.Length + pwweyq.fcnweh(1)) * pwweyq.fcnweh(28) + pwweyq.fcnweh(1)) * gdiapv + gdiapz, gdiapl);
            }
        }
    }
}
