/*
 * Turns a digit string into a barcode whose digits are encoded in pairs: the first digit of each
 * pair sets the widths of five bars and the second sets the widths of the five spaces between
 * them. pbbxdb builds the shared sequence of narrow and wide elements, and pbbxdc computes an
 * optional check digit. trbuwi paints that sequence pixel by pixel into a bitmap. trbuwj draws it
 * as scaled rectangles plus a caption, and yhomve reports the size trbuwj occupies using the same
 * width and height formulas. All three paths read the same instance fields, so they only agree
 * while those fields are left unchanged between calls.
 */
using System;
using System.Drawing;

namespace IronPdf.Extensions
{
    // ReSharper disable once InconsistentNaming
    sealed partial class vswotl : vswote
    {
        // Narrow (0) / wide (1) element pattern for each digit 0-9
        static readonly byte[][] DigitPatterns =
        {
            new byte[] { 0, 0, 1, 1, 0 },
            new byte[] { 1, 0, 0, 0, 1 },
            new byte[] { 0, 1, 0, 0, 1 },
            new byte[] { 1, 1, 0, 0, 0 },
            new byte[] { 0, 0, 1, 0, 1 },
            new byte[] { 1, 0, 1, 0, 0 },
            new byte[] { 0, 1, 1, 0, 0 },
            new byte[] { 0, 0, 0, 1, 1 },
            new byte[] { 1, 0, 0, 1, 0 },
            new byte[] { 0, 1, 0, 1, 0 }
        };

        public vswotl()
        {
            dltckz = vswqqf.ymnhmo(122);
            dltckv = 2f;
            dltckr = vswotp.ebugxx("Comic Sans MS", vswqqi.ymnhmw("", 57657), false);
            dltckw = vswqqf.ymnhmo(17);
            dltckm = dltckw;
            // The bar height defaults to three times the value passed as the caption text size.
            dltckl = dltckw * 3f;
            dltcky = 1;
            dltcks = false;
            dltckn = false;
        }

        public override Image trbuwi(Color barColor, Color spaceColor)
        {
            var text = pbbxdd(dltcko);

            if (dltcks)
            {
                text = text + pbbxdc(text);
            }

            // The cast truncates the wide ratio to whole pixels, so a ratio of 2.5 paints wide
            // elements 2 pixels wide here, while trbuwj keeps the fraction.
            var wideWidth = (int)dltckv;

            // calculate the width of the bar code
            var width = text.Length * (3 + 2 * wideWidth) + 6 + wideWidth;

            var bars = pbbxdb(text);

            var height = (int)dltckl;

            var bitmap = new Bitmap(width, height);

            for (var y = 0; y < height; y += 1)
            {
                // The element state is reset on each row, so every row starts with a bar and all
                // rows come out identical.
                var isBar = true;
                var x = 0;

                for (var index = 0; index < bars.Length; index += 1)
                {
                    var barWidth = bars[index] == 0 ? 1 : wideWidth;

                    var color = isBar ? barColor : spaceColor;

                    isBar = !isBar;

                    for (var step = 0; step < barWidth; step += 1)
                    {
                        bitmap.SetPixel(x, y, color);
                        x += 1;
                    }
                }
            }

            return bitmap;
        }

        /// <summary>
        /// Encodes the digits into a sequence of narrow (0) and wide (1) elements.
        /// </summary>
        /// <param name="digits">The string to encode.</param>
        /// <returns>data</returns>
        public static byte[] pbbxdb(string digits)
        {
            digits = pbbxdd(digits);

            // Only an even digit count can be split into bar/space pairs. With the checksum
            // enabled, this means the input needs an odd number of digits.
            if ((digits.Length & 1) != 0)
            {
                throw new ArgumentException(vswqqi.ymnhmw("", 57493));
            }

            // Five elements per digit, plus 4 for the start pattern and 3 for the stop pattern.
            // "1236" gives 27 elements.
            var data = new byte[digits.Length * 5 + 7];
            var position = 0;
            var pairs = digits.Length / 2;

            // start pattern
            data[position++] = 0;
            data[position++] = 0;
            data[position++] = 0;
            data[position++] = 0;

            for (var pair = 0; pair < pairs; pair += 1)
            {
                // A character outside '0'-'9' gives an index outside DigitPatterns and throws.
                var first = DigitPatterns[digits[pair * 2] - '0'];         // bars
                var second = DigitPatterns[digits[pair * 2 + 1] - '0'];    // spaces

                for (var element = 0; element < 5; element += 1)
                {
                    data[position++] = first[element];
                    data[position++] = second[element];
                }
            }

            // stop pattern
            data[position++] = 1;
            data[position++] = 0;
            data[position++] = 0;

            return data;
        }

        /// <summary>
        /// Return the 'checksum calculation' character.
        /// </summary>
        /// <param name="digits">digits to calculate</param>
        /// <returns>char</returns>
        public static char pbbxdc(string digits)
        {
            var weight = 3;
            var sum = 0;

            // Weights alternate 3, 1, 3 and so on, starting at the rightmost digit. XOR with 2
            // flips 3 to 1 and back.
            for (var index = digits.Length - 1; index >= 0; index -= 1)
            {
                var digit = digits[index] - '0';

                sum += weight * digit;

                weight ^= 2;
            }

            // The outer modulo turns a sum that is a multiple of 10 into '0'. For "123", 3*3 + 2*1
            // + 1*3 = 14, giving (10 - 4) % 10 = 6, so '6'. An empty string yields '0'.
            return (char)((10 - sum % 10) % 10 + '0');
        }

        public override vswooe trbuwj(vswovm graphics, vswomr barBrush, vswomr textBrush)
        {
            var caption = dltcko;
            var captionWidth = 0f;

            if (dltckr != null)
            {
                // The check digit shows in the caption only when it is both appended to the code
                // and flagged for display. A non-null dltckk then replaces the caption text
                // entirely.
                if (dltcks && dltckn)
                {
                    caption = caption + pbbxdc(pbbxdd(caption));
                }

                caption = dltckk != null ? dltckk : caption;
                captionWidth = dltckr.ebugyo(caption, dltckw);
            }

            var code = pbbxdd(dltcko);

            if (dltcks)
            {
                code = code + pbbxdc(code);
            }

            // The same element-count formula as trbuwi, scaled by the narrow width dltckz and
            // keeping the unrounded wide ratio dltckv.
            var barcodeWidth = code.Length * (3f * dltckz + 2f * dltckz * dltckv) + (6f + dltckv) * dltckz;

            var barX = 0f;
            var captionX = 0f;
            var alignment = dltcky;

            // Alignment 0 leaves both at the left edge. Alignment 2 shifts the narrower of bars
            // and caption to the right. Any other value centres it: a caption 50 wide over bars 30
            // wide puts barX at 10.
            if (alignment != 0)
            {
                if (alignment == 2)
                {
                    if (captionWidth > barcodeWidth)
                    {
                        barX = captionWidth - barcodeWidth;
                    }
                    else
                    {
                        captionX = barcodeWidth - captionWidth;
                    }
                }
                else if (captionWidth > barcodeWidth)
                {
                    barX = (captionWidth - barcodeWidth) / 2f;
                }
                else
                {
                    captionX = (barcodeWidth - captionWidth) / 2f;
                }
            }

            // The top of the bars and of the caption
            var barTop = 0f;
            var captionY = 0f;

            if (dltckr != null)
            {
                // A non-positive offset places the caption below the bars, at bar height minus the
                // offset. A positive offset places the caption first and moves the bars down by
                // that offset.
                if (dltckm <= 0f)
                {
                    captionY = dltckl - dltckm;
                }
                else
                {
                    captionY = -dltckr.tvilgk(3, dltckw);
                    barTop = captionY + dltckm;
                }
            }

            var bars = pbbxdb(code);

            var isBar = true;

            if (barBrush != null)
            {
                graphics.rgfdwe(barBrush);
            }

            for (var index = 0; index < bars.Length; index += 1)
            {
                // Default width is narrow
                var barWidth = bars[index] == 0
                    ? dltckz
                    : dltckz * dltckv;

                if (isBar)
                {
                    // Each bar is drawn narrower by dltcku, so the full element width still
                    // advances barX and the total width stays unchanged.
                    graphics.rgfdtv(barX,
                        barTop,
                        barWidth - dltcku, // dotsBetweenbars
                        dltckl); // heightOfBarcode
                }

                isBar = !isBar;

                barX += barWidth;
            }

            // Called once, after all bar rectangles have been issued.
            graphics.rgfdtg();

            if (dltckr != null)
            {
                if (textBrush != null)
                {
                    graphics.rgfdwe(textBrush);
                }

                graphics.rgfdse();
                graphics.rgfdvi(dltckr, dltckw);
                graphics.rgfduu(captionX, captionY);
                graphics.rgfduz(caption);
                graphics.rgfdtc();
            }

            // The returned size comes from yhomve, which recomputes the layout instead of using
            // the values measured here.
            return yhomve;
        }

        public override vswooe yhomve
        {
            get
            {
                var captionWidth = 0f;
                var extraHeight = 0f;

                if (dltckr != null)
                {
                    if (dltckm > 0f)
                    {
                        // The extra height mirrors the caption placement in trbuwj: a positive
                        // offset adds the space above the bars, while a negative one adds its
                        // magnitude plus the text size below.
                        extraHeight = dltckm - dltckr.tvilgk(3, dltckw);
                    }
                    else
                    {
                        extraHeight = -dltckm + dltckw;
                    }

                    var caption = dltcko;

                    if (dltcks && dltckn)
                    {
                        caption = caption + pbbxdc(pbbxdd(caption));
                    }

                    captionWidth = dltckr.ebugyo(dltckk != null ? dltckk : caption, dltckw);
                }

                var length = pbbxdd(dltcko).Length;

                if (dltcks)
                {
                    // Counts the appended check digit without computing it, because only the
                    // length affects the width.
                    length += 1;
                }

                // The width takes whichever is wider, the bars or the caption, matching the shift
                // that alignment applies in trbuwj.
                var width = Math.Max(length * (3f * dltckz + 2f * dltckz * dltckv) + (6f + dltckv) * dltckz, captionWidth);
                var height = dltckl + extraHeight;

                return new vswooe(width, height);
            }
        }
    }
}
