/*
 * Renders a barcode-style symbol for the string in emgycp, either as a Bitmap or as bars drawn
 * onto a surface. nkeejs appends a check character computed from the characters' offsets. It then
 * expands every character into a fixed-length slice of a module array, using the patterns the
 * static constructor builds once, and sets marker modules at both ends. xylrhw and xylrhx both
 * call nkeejs and use emgycq to choose which module value counts as tall, so each bar takes either
 * the tall or the short height. xproyv derives the size from the text length and the module width.
 */
using System;
using System.Drawing;

namespace IronPdf.Extensions
{
    sealed class seytze : seytyv
    {
        /// <summary>
        /// Indexed by a character's offset from a base code; any slot the static constructor does
        /// not assign stays null.
        /// </summary>
        static readonly byte[][] CharacterPatterns;

        static seytze()
        {
            byte[][] patterns = new byte[seyvvw.vgnykc(17)][];
            patterns[seyvvw.vgnykc(0)] = CreatePattern(seyvvw.vgnykc(0), seyvvw.vgnykc(1));
            patterns[seyvvw.vgnykc(1)] = CreatePattern(seyvvw.vgnykc(7), seyvvw.vgnykc(2));
            patterns[seyvvw.vgnykc(6)] = CreatePattern(seyvvw.vgnykc(6), seyvvw.vgnykc(2));
            patterns[seyvvw.vgnykc(7)] = CreatePattern(seyvvw.vgnykc(6), seyvvw.vgnykc(7));
            patterns[seyvvw.vgnykc(2)] = CreatePattern(seyvvw.vgnykc(1), seyvvw.vgnykc(2));
            patterns[seyvvw.vgnykc(29)] = CreatePattern(seyvvw.vgnykc(1), seyvvw.vgnykc(7));
            patterns[seyvvw.vgnykc(5)] = CreatePattern(seyvvw.vgnykc(1), seyvvw.vgnykc(6));
            patterns[seyvvw.vgnykc(35)] = CreatePattern(seyvvw.vgnykc(0), seyvvw.vgnykc(2));
            patterns[seyvvw.vgnykc(8)] = CreatePattern(seyvvw.vgnykc(0), seyvvw.vgnykc(7));
            patterns[seyvvw.vgnykc(34)] = CreatePattern(seyvvw.vgnykc(0), seyvvw.vgnykc(6));
            CharacterPatterns = patterns;
        }

        /// <summary>
        /// Returns a zero-filled slice of the shared slice length with the positions first and
        /// second set to the marker value; both positions must lie inside the slice or indexing
        /// throws.
        /// </summary>
        static byte[] CreatePattern(int first, int second)
        {
            byte[] pattern = new byte[seyvvw.vgnykc(29)];
            pattern[first] = (byte)seyvvw.vgnykc(1);
            pattern[second] = (byte)seyvvw.vgnykc(1);
            return pattern;
        }

        public seytze()
        {
            emgycw = seyvvw.vgnyke(134);
            emgyda = seyvvw.vgnyke(135);
            emgycm = seyvvw.vgnyke(136);
            emgycx = seyvvw.vgnyke(137);
            emgycq = seyvvw.vgnykc(35);
        }

        public override Image xylrhw(Color barColor, Color spaceColor)
        {
            // The bar width is replaced when it is not positive, and the module width is
            // recomputed from it when not larger, so each module keeps columns after the bar that
            // are painted in spaceColor.
            int barWidth = (int)emgyda;
            if (barWidth <= seyvvw.vgnykc(0))
            {
                barWidth = seyvvw.vgnykc(1);
            }
            int moduleWidth = (int)emgycw;
            if (moduleWidth <= barWidth)
            {
                moduleWidth = barWidth + seyvvw.vgnykc(1);
            }
            int shortHeight = (int)emgycx;
            if (shortHeight <= seyvvw.vgnykc(0))
            {
                shortHeight = seyvvw.vgnykc(1);
            }
            int height = (int)emgycm;
            if (height <= shortHeight)
            {
                height = shortHeight + seyvvw.vgnykc(1);
            }
            // nkeejs allocates a new array on every call, so clearing the end markers below does
            // not leak into other calls.
            byte[] modules = nkeejs(emgycp);
            int width = modules.Length * moduleWidth;
            byte tallValue = (byte)seyvvw.vgnykc(1);
            // In this mode the end modules are set to the new tall value so they stay tall, while
            // the pattern's set and unset modules swap roles.
            if (emgycq == seyvvw.vgnykc(8))
            {
                tallValue = (byte)seyvvw.vgnykc(0);
                modules[seyvvw.vgnykc(0)] = (byte)seyvvw.vgnykc(0);
                modules[modules.Length - seyvvw.vgnykc(1)] = (byte)seyvvw.vgnykc(0);
            }
            Bitmap bitmap = new Bitmap(width, height);

            // The upper rows draw only tall modules; the lower shortHeight rows below draw every
            // module, so short bars share the bottom edge with tall ones.
            int upperRows = height - shortHeight;
            for (int row = seyvvw.vgnykc(0); row < upperRows; row += seyvvw.vgnykc(1))
            {
                int x = seyvvw.vgnykc(0);
                for (int index = seyvvw.vgnykc(0); index < modules.Length; index += seyvvw.vgnykc(1))
                {
                    bool isTall = modules[index] == tallValue;
                    for (int column = seyvvw.vgnykc(0); column < moduleWidth; column += seyvvw.vgnykc(1))
                    {
                        // x runs across all modules times moduleWidth, which matches the bitmap
                        // width.
                        bitmap.SetPixel(x++, row, isTall && column < barWidth ? barColor : spaceColor);
                    }
                }
            }

            for (int row = upperRows; row < height; row += seyvvw.vgnykc(1))
            {
                int x = seyvvw.vgnykc(0);
                for (int index = seyvvw.vgnykc(0); index < modules.Length; index += seyvvw.vgnykc(1))
                {
                    for (int column = seyvvw.vgnykc(0); column < moduleWidth; column += seyvvw.vgnykc(1))
                    {
                        bitmap.SetPixel(x++, row, column < barWidth ? barColor : spaceColor);
                    }
                }
            }
            return bitmap;
        }

        public static byte[] nkeejs(string agqz)
        {
            int sum = seyvvw.vgnykc(0);
            for (int index = agqz.Length - seyvvw.vgnykc(1); index >= seyvvw.vgnykc(0); index -= seyvvw.vgnykc(1))
            {
                sum += agqz[index] - seyvvw.vgnykc(98);
            }
            // Brings the sum of offsets up to a multiple of the modulus; the outer modulus maps a
            // zero remainder to offset zero instead of the modulus itself. The offset is then
            // turned back into a character.
            char checkCharacter = (char)((seyvvw.vgnykc(17) - sum % seyvvw.vgnykc(17)) % seyvvw.vgnykc(17) + seyvvw.vgnykc(98));
            agqz = agqz + checkCharacter.ToString();

            // Holds one pattern slice per character, including the check character, plus framing
            // modules; the first and last are set as markers.
            byte[] modules = new byte[agqz.Length * seyvvw.vgnykc(29) + seyvvw.vgnykc(6)];
            modules[seyvvw.vgnykc(0)] = (byte)seyvvw.vgnykc(1);
            modules[modules.Length - seyvvw.vgnykc(1)] = (byte)seyvvw.vgnykc(1);
            for (int position = seyvvw.vgnykc(0); position < agqz.Length; position += seyvvw.vgnykc(1))
            {
                // A character outside the table's range throws IndexOutOfRangeException, and one
                // that maps to an unassigned slot makes Array.Copy throw on its null source.
                int patternIndex = agqz[position] - seyvvw.vgnykc(98);
                // Each slice starts just past the leading marker module.
                Array.Copy(CharacterPatterns[patternIndex], seyvvw.vgnykc(0), modules, position * seyvvw.vgnykc(29) + seyvvw.vgnykc(1), seyvvw.vgnykc(29));
            }
            return modules;
        }

        public override seyttv xylrhx(seyubd surface, seytsi state, seytsi previousState)
        {
            if (state != null)
            {
                surface.qrajto(state);
            }
            byte[] modules = nkeejs(emgycp);
            byte tallValue = (byte)seyvvw.vgnykc(1);
            if (emgycq == seyvvw.vgnykc(8))
            {
                tallValue = (byte)seyvvw.vgnykc(0);
                modules[seyvvw.vgnykc(0)] = (byte)seyvvw.vgnykc(0);
                modules[modules.Length - seyvvw.vgnykc(1)] = (byte)seyvvw.vgnykc(0);
            }
            float x = seyvvw.vgnyke(1);
            for (int index = seyvvw.vgnykc(0); index < modules.Length; index += seyvvw.vgnykc(1))
            {
                // Every module yields one rectangle of width emgyda minus emgycv at the same
                // vertical origin, with the full height emgycm or the short height emgycx.
                surface.dygvqz(x, seyvvw.vgnyke(1), emgyda - emgycv, modules[index] == tallValue ? emgycm : emgycx);
                x += emgycw;
            }
            surface.dygvqk();
            return xproyv;
        }

        public override seyttv xproyv
        {
            get
            {
                // Mirrors the module count from nkeejs, with per-character slices plus framing
                // modules, times the module width, plus one bar width; the height is the tall
                // height emgycm.
                return new seyttv(((emgycp.Length + seyvvw.vgnykc(1)) * seyvvw.vgnykc(29) + seyvvw.vgnykc(1)) * emgycw + emgyda, emgycm);
            }
        }
    }
}
