/*
 * Expands a text into a row of bar modules and draws it, either as a bitmap or as rectangles on a
 * canvas. The symbol text is read from the inherited field antqih. The layout values are read from
 * other inherited fields: pitch antqio, bar width antqis, short height antqip, full height antqie
 * and mode antqii. mjtckx is the shared step: it appends a check character and maps each character
 * to a fixed-length module pattern from the static table. Both yciapt and yciapu then draw modules
 * that match the chosen bar value at full height, and every other module at short height. When
 * antqii equals the llstbb(8) value, the matching value and the two end modules are swapped before
 * drawing.
 */
using System;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal sealed class ywnhtp : ywnhtg
    {
        /// <summary>
        /// One module pattern per symbol index, built once by the static constructor. Only the
        /// slots it assigns are filled, and a character's slot is its code minus the llstbb(98)
        /// offset.
        /// </summary>
        private static readonly byte[][] symbolPatterns;

        /// <summary>
        /// Fills the layout fields with defaults from the llstbd and llstbb lookups; callers may
        /// change them before drawing.
        /// </summary>
        public ywnhtp()
        {
            antqio = ywnjqh.llstbd(134);
            antqip = ywnjqh.llstbd(137);
            antqii = ywnjqh.llstbb(35);
            antqis = ywnjqh.llstbd(135);
            antqie = ywnjqh.llstbd(136);
        }

        public override System.Drawing.Image yciapt(
            System.Drawing.Color foreColor, System.Drawing.Color backColor)
        {
            // Clamp the bar width so every bar covers at least one pixel column even if antqis is
            // not above the llstbb(0) bound.
            int barWidth = (int)antqis;
            if (barWidth <= ywnjqh.llstbb(0))
            {
                barWidth = ywnjqh.llstbb(1);
            }
            int moduleWidth = (int)antqio;
            // The module pitch must exceed the bar width so that a background gap stays between
            // neighbouring bars.
            if (moduleWidth <= barWidth)
            {
                moduleWidth = barWidth + ywnjqh.llstbb(1);
            }
            int shortHeight = (int)antqip;
            if (shortHeight <= ywnjqh.llstbb(0))
            {
                shortHeight = ywnjqh.llstbb(1);
            }
            // The full height is forced above the short height; otherwise tall and short modules
            // would look the same.
            int fullHeight = (int)antqie;
            if (fullHeight <= shortHeight)
            {
                fullHeight = shortHeight + ywnjqh.llstbb(1);
            }
            // Each module takes moduleWidth columns. For example, 3 modules at width 4 give a
            // 12-pixel-wide bitmap with module 1 in columns 4 to 7.
            byte[] modules = mjtckx(antqih);
            int width = modules.Length * moduleWidth;
            byte barValue = (byte)ywnjqh.llstbb(1);
            // In this mode the drawn value flips, and both end markers are set to it so they still
            // draw tall.
            if (antqii == ywnjqh.llstbb(8))
            {
                barValue = (byte)ywnjqh.llstbb(0);
                modules[ywnjqh.llstbb(0)] = (byte)ywnjqh.llstbb(0);
                modules[modules.Length - ywnjqh.llstbb(1)] =
                    (byte)ywnjqh.llstbb(0);
            }
            System.Drawing.Bitmap bitmap =
                new System.Drawing.Bitmap(width, fullHeight);
            // The top band holds only the tall modules. For example, fullHeight 10 and shortHeight
            // 4 give rows 0 to 5 here and rows 6 to 9 in the next loop.
            int topHeight = fullHeight - shortHeight;
            for (int row = ywnjqh.llstbb(0); row < topHeight;
                row += ywnjqh.llstbb(1))
            {
                int column = ywnjqh.llstbb(0);
                for (int module = ywnjqh.llstbb(0); module < modules.Length;
                    module += ywnjqh.llstbb(1))
                {
                    // Only the first barWidth columns of a module are painted, and only when it
                    // matches the bar value; the remaining columns form the gap.
                    bool isBar = modules[module] == barValue;
                    for (int offset = ywnjqh.llstbb(0);
                        offset < moduleWidth; offset += ywnjqh.llstbb(1))
                    {
                        bitmap.SetPixel(column++, row,
                            isBar && offset < barWidth ?
                                foreColor : backColor);
                    }
                }
            }
            // In the bottom band every module is painted, so the non-matching modules appear short
            // and bottom-aligned.
            for (int row = topHeight; row < fullHeight;
                row += ywnjqh.llstbb(1))
            {
                int column = ywnjqh.llstbb(0);
                for (int module = ywnjqh.llstbb(0); module < modules.Length;
                    module += ywnjqh.llstbb(1))
                {
                    for (int offset = ywnjqh.llstbb(0);
                        offset < moduleWidth; offset += ywnjqh.llstbb(1))
                    {
                        bitmap.SetPixel(column++, row,
                            offset < barWidth ? foreColor : backColor);
                    }
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Appends a check character to the text and expands it
        /// into a sequence of module values.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static byte[] mjtckx(string text)
        {
            // Sums the symbol indices of all characters; the order of the loop does not change the
            // result.
            int sum = ywnjqh.llstbb(0);
            for (int index = text.Length - ywnjqh.llstbb(1);
                index >= ywnjqh.llstbb(0); index -= ywnjqh.llstbb(1))
            {
                sum += text[index] - ywnjqh.llstbb(98);
            }
            // Picks the check symbol c so that sum + c is a multiple of the modulus m. The outer %
            // m maps a zero remainder to symbol 0 rather than m; for example, a remainder r of 3
            // gives c = m - 3.
            char checkCharacter = (char)((ywnjqh.llstbb(17) - sum % ywnjqh.llstbb(17)) %
                ywnjqh.llstbb(17) + ywnjqh.llstbb(98));
            text = string.Concat(text, checkCharacter.ToString());

            // text now includes the check character, so there is one pattern slot for it. The
            // first and last modules are end markers outside the patterns.
            byte[] modules = new byte[text.Length * ywnjqh.llstbb(29) + ywnjqh.llstbb(6)];
            modules[ywnjqh.llstbb(0)] = (byte)ywnjqh.llstbb(1);
            modules[modules.Length - ywnjqh.llstbb(1)] = (byte)ywnjqh.llstbb(1);

            for (int index = ywnjqh.llstbb(0); index < text.Length;
                index += ywnjqh.llstbb(1))
            {
                // The character must map to an assigned slot of symbolPatterns; the copy starts
                // past the leading marker at a fixed stride per character.
                int symbol = text[index] - ywnjqh.llstbb(98);
                System.Array.Copy(symbolPatterns[symbol],
                    ywnjqh.llstbb(0), modules,
                    index * ywnjqh.llstbb(29) + ywnjqh.llstbb(1),
                    ywnjqh.llstbb(29));
            }

            return modules;
        }

        public override ywnhog yciapu(ywnhvo canvas,
            ywnhmt fill, ywnhmt secondaryFill)
        {
            // A null fill leaves the canvas's current fill in place.
            if (fill != null)
            {
                canvas.yrejbk(fill);
            }
            byte[] modules = mjtckx(antqih);
            byte barValue = (byte)ywnjqh.llstbb(1);
            if (antqii == ywnjqh.llstbb(8))
            {
                barValue = (byte)ywnjqh.llstbb(0);
                modules[ywnjqh.llstbb(0)] = (byte)ywnjqh.llstbb(0);
                modules[modules.Length - ywnjqh.llstbb(1)] = (byte)ywnjqh.llstbb(0);
            }
            // Each module becomes one rectangle of width antqis minus antqin, and x advances by
            // the full pitch antqio. Height is antqie for the matching value and antqip otherwise,
            // all starting at the same top.
            float x = ywnjqh.llstbd(1);
            for (int module = ywnjqh.llstbb(0);
                module < modules.Length; module += ywnjqh.llstbb(1))
            {
                canvas.nuiday(x,
                            ywnjqh.llstbd(1),
                            antqis - antqin,
                            modules[module] == barValue ?
                                antqie : antqip);
                x += antqio;
            }
            // Called once, after all rectangles are added.
            canvas.nuidaj();
            return yahfme;
        }

        public override ywnhog yahfme
        {
            get
            {
                // Width is a module count times the pitch, plus one bar width so the last bar
                // fits; height is the full bar height.
                return new ywnhog(((antqih.Length + ywnjqh.llstbb(1)) * ywnjqh.llstbb(29) +
                    ywnjqh.llstbb(1)) * antqio + antqis, antqie);
            }
        }

        static ywnhtp()
        {
            // Each assigned entry is a zero array of pattern length with a few positions marked by
            // the llstbb(1) value; slots that are never assigned stay null.
            byte[][] patterns = new byte[ywnjqh.llstbb(17)][];

            patterns[ywnjqh.llstbb(0)] = new byte[ywnjqh.llstbb(29)];
            patterns[ywnjqh.llstbb(0)][ywnjqh.llstbb(0)] = (byte)ywnjqh.llstbb(1);
            patterns[ywnjqh.llstbb(0)][ywnjqh.llstbb(1)] = (byte)ywnjqh.llstbb(1);

            patterns[ywnjqh.llstbb(1)] = new byte[ywnjqh.llstbb(29)];
            patterns[ywnjqh.llstbb(1)][ywnjqh.llstbb(7)] = (byte)ywnjqh.llstbb(1);
            patterns[ywnjqh.llstbb(1)][ywnjqh.llstbb(2)] = (byte)ywnjqh.llstbb(1);

            patterns[ywnjqh.llstbb(6)] = new byte[ywnjqh.llstbb(29)];
            patterns[ywnjqh.llstbb(6)][ywnjqh.llstbb(6)] = (byte)ywnjqh.llstbb(1);
            patterns[ywnjqh.llstbb(6)][ywnjqh.llstbb(2)] = (byte)ywnjqh.llstbb(1);

            patterns[ywnjqh.llstbb(7)] = new byte[ywnjqh.llstbb(29)];
            patterns[ywnjqh.llstbb(7)][ywnjqh.llstbb(6)] = (byte)ywnjqh.llstbb(1);
            patterns[ywnjqh.llstbb(7)][ywnjqh.llstbb(7)] = (byte)ywnjqh.llstbb(1);

            patterns[ywnjqh.llstbb(2)] = new byte[ywnjqh.llstbb(29)];
            patterns[ywnjqh.llstbb(2)][ywnjqh.llstbb(1)] = (byte)ywnjqh.llstbb(1);
            patterns[ywnjqh.llstbb(2)][ywnjqh.llstbb(2)] = (byte)ywnjqh.llstbb(1);

            patterns[ywnjqh.llstbb(29)] = new byte[ywnjqh.llstbb(29)];
            patterns[ywnjqh.llstbb(29)][ywnjqh.llstbb(1)] = (byte)ywnjqh.llstbb(1);
            patterns[ywnjqh.llstbb(29)][ywnjqh.llstbb(7)] = (byte)ywnjqh.llstbb(1);

            patterns[ywnjqh.llstbb(5)] = new byte[ywnjqh.llstbb(29)];
            patterns[ywnjqh.llstbb(5)][ywnjqh.llstbb(1)] = (byte)ywnjqh.llstbb(1);
            patterns[ywnjqh.llstbb(5)][ywnjqh.llstbb(6)] = (byte)ywnjqh.llstbb(1);

            patterns[ywnjqh.llstbb(35)] = new byte[ywnjqh.llstbb(29)];
            patterns[ywnjqh.llstbb(35)][ywnjqh.llstbb(0)] = (byte)ywnjqh.llstbb(1);
            patterns[ywnjqh.llstbb(35)][ywnjqh.llstbb(2)] = (byte)ywnjqh.llstbb(1);

            patterns[ywnjqh.llstbb(8)] = new byte[ywnjqh.llstbb(29)];
            patterns[ywnjqh.llstbb(8)][ywnjqh.llstbb(0)] = (byte)ywnjqh.llstbb(1);
            patterns[ywnjqh.llstbb(8)][ywnjqh.llstbb(7)] = (byte)ywnjqh.llstbb(1);

            patterns[ywnjqh.llstbb(34)] = new byte[ywnjqh.llstbb(29)];
            patterns[ywnjqh.llstbb(34)][ywnjqh.llstbb(0)] = (byte)ywnjqh.llstbb(1);
            patterns[ywnjqh.llstbb(34)][ywnjqh.llstbb(6)] = (byte)ywnjqh.llstbb(1);

            symbolPatterns = patterns;
        }

    }
}
