/*
 * Encodes a digit string as a row of tall and short bars, as a bitmap or as rectangles on a
 * canvas. ratpkx appends a check digit and expands each digit into a fixed-length run of modules
 * from DigitPatterns, with one framing module at each end. Both renderers call ratpkx and use the
 * inherited fields set in the constructor for module pitch, bar width and the two heights. When
 * oxbxxq equals mkhgyn(4), both renderers invert which module value is tall and clear the framing
 * modules.
 */
using System;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal sealed class oqlfxi : oqlfwz
    {
        #region Attributes                              
        /// <summary>
        /// Indexed by digit value; each entry is a fixed-length pattern with exactly two modules
        /// set, built once in the static constructor.
        /// </summary>
        private static readonly byte[][] DigitPatterns;
        #endregion

        #region Constructors                            

        public oqlfxi()
        {
            oxbxxw = oqlkwl.axbh(133);
            oxbxya = oqlkwl.axbh(134);
            oxbxxm = oqlkwl.axbh(135);
            oxbxxq = oqlkwl.mkhgyn(33);
            oxbxxx = oqlkwl.axbh(136);
        }

        #endregion

        #region Methods                                 

        /// <summary>
        /// Draws every module as a bar of width barWidth inside a wider cell. The top band draws
        /// only tall modules, and the bottom band of lowerHeight rows draws all modules, so short
        /// bars appear only there.
        /// </summary>
        public override Image vgsodg(Color foreground, Color background)
        {
            int barWidth = (int)oxbxya;
            // These clamps keep the bitmap drawable: bars at least one pixel wide, a background
            // gap in each cell, and a top band at least one row tall.
            if (barWidth <= oqlkwl.mkhgyn(0)) barWidth = oqlkwl.mkhgyn(1);
            int moduleWidth = (int)oxbxxw;
            if (moduleWidth <= barWidth) moduleWidth = barWidth + oqlkwl.mkhgyn(1);
            int lowerHeight = (int)oxbxxx;
            if (lowerHeight <= oqlkwl.mkhgyn(0)) lowerHeight = oqlkwl.mkhgyn(1);
            int height = (int)oxbxxm;
            if (height <= lowerHeight) height = lowerHeight + oqlkwl.mkhgyn(1);
            byte[] modules = ratpkx(oxbxxp);
            int width = modules.Length * moduleWidth;
            byte barValue = (byte)oqlkwl.mkhgyn(1);
            // In the inverted mode, cleared modules count as tall. Zeroing both ends keeps the
            // framing modules tall.
            if (oxbxxq == oqlkwl.mkhgyn(4))
            {
                barValue = (byte)oqlkwl.mkhgyn(0);
                modules[oqlkwl.mkhgyn(0)] = (byte)oqlkwl.mkhgyn(0);
                modules[modules.Length - oqlkwl.mkhgyn(1)] = (byte)oqlkwl.mkhgyn(0);
            }
            Bitmap bitmap = new Bitmap(width, height);

            // The rows from 0 up to upperHeight draw only tall bars. Every column in a cell past
            // barWidth stays background.
            int upperHeight = height - lowerHeight;
            for (int y = oqlkwl.mkhgyn(0); y < upperHeight; y += oqlkwl.mkhgyn(1))
            {
                int x = oqlkwl.mkhgyn(0);
                for (int module = oqlkwl.mkhgyn(0); module < modules.Length; module += oqlkwl.mkhgyn(1))
                {
                    bool isBar = modules[module] == barValue;
                    for (int column = oqlkwl.mkhgyn(0); column < moduleWidth; column += oqlkwl.mkhgyn(1))
                    {
                        bitmap.SetPixel(x, y, isBar && column < barWidth ? foreground : background);
                        x += oqlkwl.mkhgyn(1);
                    }
                }
            }

            for (int y = upperHeight; y < height; y += oqlkwl.mkhgyn(1))
            {
                int x = oqlkwl.mkhgyn(0);
                for (int module = oqlkwl.mkhgyn(0); module < modules.Length; module += oqlkwl.mkhgyn(1))
                {
                    for (int column = oqlkwl.mkhgyn(0); column < moduleWidth; column += oqlkwl.mkhgyn(1))
                    {
                        bitmap.SetPixel(x, y, column < barWidth ? foreground : background);
                        x += oqlkwl.mkhgyn(1);
                    }
                }
            }

            return bitmap;
        }


        /// <summary>
        /// Each character's value is its code minus the offset mkhgyn(101). The check character
        /// makes the total of all digit values a multiple of mkhgyn(14). For example, if the sum is
        /// already such a multiple, the appended value is zero. A character whose value has no
        /// pattern fails at Array.Copy.
        /// </summary>
        public static byte[] ratpkx(string digits)
        {
            int sum = oqlkwl.mkhgyn(0);
            for (int index = digits.Length - oqlkwl.mkhgyn(1); index >= oqlkwl.mkhgyn(0); index -= oqlkwl.mkhgyn(1))
            {
                sum += digits[index] - oqlkwl.mkhgyn(101);
            }
            digits += ((char)((oqlkwl.mkhgyn(14) - sum % oqlkwl.mkhgyn(14)) % oqlkwl.mkhgyn(14) + oqlkwl.mkhgyn(101))).ToString();

            // One pattern per digit, including the check digit, plus a set framing module at each
            // end. Digit i starts at index i*mkhgyn(26)+1.
            byte[] modules = new byte[digits.Length * oqlkwl.mkhgyn(26) + oqlkwl.mkhgyn(2)];
            modules[oqlkwl.mkhgyn(0)] = (byte)oqlkwl.mkhgyn(1);
            modules[modules.Length - oqlkwl.mkhgyn(1)] = (byte)oqlkwl.mkhgyn(1);
            for (int index = oqlkwl.mkhgyn(0); index < digits.Length; index += oqlkwl.mkhgyn(1))
            {
                int digit = digits[index] - oqlkwl.mkhgyn(101);
                Array.Copy(DigitPatterns[digit], oqlkwl.mkhgyn(0), modules, index * oqlkwl.mkhgyn(26) + oqlkwl.mkhgyn(1), oqlkwl.mkhgyn(26));
            }
            return modules;
        }

        /// <summary>
        /// Sets the fill only when one is given. Draws one rectangle per module at a fixed pitch
        /// from a fixed origin, then calls obfadf once after the loop. It returns the same size
        /// that xjclmm reports.
        /// </summary>
        public override oqlfrz vgsodh(oqlfzh canvas, oqlfqm fill, oqlfqm background)
        {
            if (fill != null)
            {
                canvas.vqvmng(fill);
            }

            byte[] modules = ratpkx(oxbxxp);
            byte tallValue = (byte)oqlkwl.mkhgyn(1);
            if (oxbxxq == oqlkwl.mkhgyn(4))
            {
                tallValue = (byte)oqlkwl.mkhgyn(0);
                modules[oqlkwl.mkhgyn(0)] = (byte)oqlkwl.mkhgyn(0);
                modules[modules.Length - oqlkwl.mkhgyn(1)] = (byte)oqlkwl.mkhgyn(0);
            }

            float x = oqlkwl.axbh(12);
            for (int module = oqlkwl.mkhgyn(0); module < modules.Length; module += oqlkwl.mkhgyn(1))
            {
                // The rectangle width is oxbxya reduced by oxbxxv. The height is oxbxxm for tall
                // modules and oxbxxx for the others.
                canvas.obfadu(x, oqlkwl.axbh(12), oxbxya - oxbxxv, modules[module] == tallValue ? oxbxxm : oxbxxx);
                x += oxbxxw;
            }
            canvas.obfadf();

            return xjclmm;
        }

        /// <summary>
        /// Both indexes must be below the pattern length, and when they are equal only one module
        /// is set.
        /// </summary>
        private static byte[] CreatePattern(int first, int second)
        {
            byte[] pattern = new byte[oqlkwl.mkhgyn(26)];
            pattern[first] = (byte)oqlkwl.mkhgyn(1);
            pattern[second] = (byte)oqlkwl.mkhgyn(1);
            return pattern;
        }

        #endregion

        #region Properties                              

        /// <summary>
        /// The width is derived from the digit count plus one for the check digit, times the
        /// pattern length plus one module. That is scaled by the pitch, and one bar width is added.
        /// </summary>
        public override oqlfrz xjclmm => new oqlfrz(((oxbxxp.Length + oqlkwl.mkhgyn(1)) * oqlkwl.mkhgyn(26) + oqlkwl.mkhgyn(1)) * oxbxxw + oxbxya, oxbxxm);

        #endregion

        #region Behaviors                               
        /// <summary>
        /// The slots are addressed through mkhgyn. Any slot left unassigned stays null.
        /// </summary>
        static oqlfxi()
        {
            byte[][] patterns = new byte[oqlkwl.mkhgyn(14)][];
            patterns[oqlkwl.mkhgyn(0)] = CreatePattern(oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(1));
            patterns[oqlkwl.mkhgyn(1)] = CreatePattern(oqlkwl.mkhgyn(3), oqlkwl.mkhgyn(13));
            patterns[oqlkwl.mkhgyn(2)] = CreatePattern(oqlkwl.mkhgyn(2), oqlkwl.mkhgyn(13));
            patterns[oqlkwl.mkhgyn(3)] = CreatePattern(oqlkwl.mkhgyn(2), oqlkwl.mkhgyn(3));
            patterns[oqlkwl.mkhgyn(13)] = CreatePattern(oqlkwl.mkhgyn(1), oqlkwl.mkhgyn(13));
            patterns[oqlkwl.mkhgyn(26)] = CreatePattern(oqlkwl.mkhgyn(1), oqlkwl.mkhgyn(3));
            patterns[oqlkwl.mkhgyn(32)] = CreatePattern(oqlkwl.mkhgyn(1), oqlkwl.mkhgyn(2));
            patterns[oqlkwl.mkhgyn(33)] = CreatePattern(oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(13));
            patterns[oqlkwl.mkhgyn(4)] = CreatePattern(oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(3));
            patterns[oqlkwl.mkhgyn(31)] = CreatePattern(oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(2));
            DigitPatterns = patterns;
        }

        #endregion
    }
}
