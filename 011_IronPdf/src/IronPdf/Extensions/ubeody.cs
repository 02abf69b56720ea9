/*
 * Encodes a text as a row of modules and draws it as bars of two heights, either into a bitmap or
 * as rectangles on a canvas. rcrdqe computes and appends a check character, then turns each
 * character into a fixed-length run of modules from characterPatterns, with a set module at each
 * end. xxmfux and xxmfuy both call rcrdqe on ijgtsz and use the instance fields set in the
 * constructor for bar width, pitch and the two heights. xhdotq works out the overall size from the
 * text length.
 */
using System;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal class ubeody : ubeodp
    {
        /// <summary>
        /// Per-character module runs, indexed by a character's offset from the base character used
        /// in rcrdqe.
        /// </summary>
        static readonly byte[][] characterPatterns;

        /// <summary>
        /// Only the slots assigned here are filled and the rest stay null, so rcrdqe handles only
        /// characters whose offset lands on an assigned slot.
        /// </summary>
        static ubeody()
        {
            byte[][] patterns = new byte[ubepde.sqfaer(16)][];
            patterns[ubepde.sqfaer(0)] = CreatePattern(ubepde.sqfaer(0), ubepde.sqfaer(1));
            patterns[ubepde.sqfaer(1)] = CreatePattern(ubepde.sqfaer(6), ubepde.sqfaer(3));
            patterns[ubepde.sqfaer(2)] = CreatePattern(ubepde.sqfaer(2), ubepde.sqfaer(3));
            patterns[ubepde.sqfaer(6)] = CreatePattern(ubepde.sqfaer(2), ubepde.sqfaer(6));
            patterns[ubepde.sqfaer(3)] = CreatePattern(ubepde.sqfaer(1), ubepde.sqfaer(3));
            patterns[ubepde.sqfaer(28)] = CreatePattern(ubepde.sqfaer(1), ubepde.sqfaer(6));
            patterns[ubepde.sqfaer(34)] = CreatePattern(ubepde.sqfaer(1), ubepde.sqfaer(2));
            patterns[ubepde.sqfaer(35)] = CreatePattern(ubepde.sqfaer(0), ubepde.sqfaer(3));
            patterns[ubepde.sqfaer(7)] = CreatePattern(ubepde.sqfaer(0), ubepde.sqfaer(6));
            patterns[ubepde.sqfaer(33)] = CreatePattern(ubepde.sqfaer(0), ubepde.sqfaer(2));
            characterPatterns = patterns;
        }

        /// <summary>
        /// Returns a run with the two given positions set and all others zero; if both indices are
        /// equal, only one position is set.
        /// </summary>
        static byte[] CreatePattern(int first, int second)
        {
            byte[] pattern = new byte[ubepde.sqfaer(28)];
            pattern[first] = (byte)ubepde.sqfaer(1);
            pattern[second] = (byte)ubepde.sqfaer(1);
            return pattern;
        }

        /// <summary>
        /// Going by how the drawing code uses them: ijgttg is the pitch per module, ijgtta selects
        /// the mode, ijgtsw is the tall height, ijgttk is the bar width and ijgtth is the short
        /// height.
        /// </summary>
        public ubeody()
        {
            ijgttg = ubepde.zlr(133);
            ijgtta = ubepde.sqfaer(35);
            ijgtsw = ubepde.zlr(135);
            ijgttk = ubepde.zlr(134);
            ijgtth = ubepde.zlr(136);
        }

        public override Image xxmfux(Color foreground, Color background)
        {
            // The clamps keep the bar at least one pixel wide, the pitch wider than the bar so a
            // gap remains, and the full height taller than the footer band.
            int barWidth = (int)ijgttk;
            if (barWidth <= ubepde.sqfaer(0))
                barWidth = ubepde.sqfaer(1);
            int moduleWidth = (int)ijgttg;
            if (moduleWidth <= barWidth)
                moduleWidth = barWidth + ubepde.sqfaer(1);
            int footerHeight = (int)ijgtth;
            if (footerHeight <= ubepde.sqfaer(0))
                footerHeight = ubepde.sqfaer(1);
            int height = (int)ijgtsw;
            if (height <= footerHeight)
                height = footerHeight + ubepde.sqfaer(1);
            byte[] modules = rcrdqe(ijgtsz);
            // The width counts a full pitch for every module, including the gap after the last
            // bar.
            int width = modules.Length * moduleWidth;
            byte mark = (byte)ubepde.sqfaer(1);
            // In this mode a zero module draws tall, and the end modules are cleared so that they
            // still draw tall.
            if (ijgtta == ubepde.sqfaer(7))
            {
                mark = (byte)ubepde.sqfaer(0);
                modules[ubepde.sqfaer(0)] = (byte)ubepde.sqfaer(0);
                modules[modules.Length - ubepde.sqfaer(1)] = (byte)ubepde.sqfaer(0);
            }
            Bitmap bitmap = new Bitmap(width, height);
            // Above the footer band, only modules equal to mark get bar pixels, so those bars
            // stand taller than the rest.
            int barHeight = height - footerHeight;
            for (int row = ubepde.sqfaer(0); row < barHeight; row += ubepde.sqfaer(1))
            {
                int x = ubepde.sqfaer(0);
                for (int index = ubepde.sqfaer(0); index < modules.Length; index += ubepde.sqfaer(1))
                {
                    bool filled = modules[index] == mark;
                    for (int column = ubepde.sqfaer(0); column < moduleWidth; column += ubepde.sqfaer(1))
                    {
                        bitmap.SetPixel(x, row, filled && column < barWidth ? foreground : background);
                        x += ubepde.sqfaer(1);
                    }
                }
            }
            // In the footer band every module draws its bar, which gives all bars a shared
            // baseline.
            for (int row = barHeight; row < height; row += ubepde.sqfaer(1))
            {
                int x = ubepde.sqfaer(0);
                for (int index = ubepde.sqfaer(0); index < modules.Length; index += ubepde.sqfaer(1))
                {
                    for (int column = ubepde.sqfaer(0); column < moduleWidth; column += ubepde.sqfaer(1))
                    {
                        bitmap.SetPixel(x, row, column < barWidth ? foreground : background);
                        x += ubepde.sqfaer(1);
                    }
                }
            }
            return bitmap;
        }

        /// <summary>
        /// The input must contain only characters whose offset maps to a filled pattern slot; an
        /// empty string gives just the check character's run between the two end modules.
        /// </summary>
        public static byte[] rcrdqe(string text)
        {
            int sum = ubepde.sqfaer(0);
            for (int i = text.Length - ubepde.sqfaer(1); i >= ubepde.sqfaer(0); i -= ubepde.sqfaer(1))
                sum += text[i] - ubepde.sqfaer(101);
            // For a non-negative sum, adding this check value brings the total to a multiple of
            // the modulus.
            char check = (char)((ubepde.sqfaer(16) - sum % ubepde.sqfaer(16)) % ubepde.sqfaer(16) + ubepde.sqfaer(101));
            text = text + check.ToString();

            // Layout: one set start module, then one run per character including the check
            // character, then one set stop module.
            byte[] modules = new byte[text.Length * ubepde.sqfaer(28) + ubepde.sqfaer(2)];
            modules[ubepde.sqfaer(0)] = (byte)ubepde.sqfaer(1);
            for (int i = ubepde.sqfaer(0); i < text.Length; i += ubepde.sqfaer(1))
            {
                int pattern = text[i] - ubepde.sqfaer(101);
                Array.Copy(characterPatterns[pattern], ubepde.sqfaer(0), modules, i * ubepde.sqfaer(28) + ubepde.sqfaer(1), ubepde.sqfaer(28));
            }
            modules[modules.Length - ubepde.sqfaer(1)] = (byte)ubepde.sqfaer(1);
            return modules;
        }

        public override ubenyp xxmfuy(ubeofx canvas, ubenxc position, ubenxc extent)
        {
            if (position != null)
                canvas.voeuhn(position);
            byte[] modules = rcrdqe(ijgtsz);
            byte mark = (byte)ubepde.sqfaer(1);
            if (ijgtta == ubepde.sqfaer(7))
            {
                mark = (byte)ubepde.sqfaer(0);
                modules[ubepde.sqfaer(0)] = (byte)ubepde.sqfaer(0);
                modules[modules.Length - ubepde.sqfaer(1)] = (byte)ubepde.sqfaer(0);
            }
            float x = ubepde.zlr(12);
            for (int i = ubepde.sqfaer(0); i < modules.Length; i += ubepde.sqfaer(1))
            {
                // Each module becomes one rectangle at the same y, narrowed by ijgttf, at the tall
                // height when it matches mark and the short height otherwise.
                canvas.voeufe(x, ubepde.zlr(12), ijgttk - ijgttf, modules[i] == mark ? ijgtsw : ijgtth);
                x += ijgttg;
            }
            canvas.voeuep();
            return xhdotq;
        }

        /// <summary>
        /// The last module adds only its bar width and not a full pitch, so the width is (modules −
        /// 1) × ijgttg + ijgttk, where the module count is the text length plus one for the check
        /// character, times the run length, plus two.
        /// </summary>
        public override ubenyp xhdotq
            => new ubenyp(((ijgtsz.Length + ubepde.sqfaer(1)) * ubepde.sqfaer(28) + ubepde.sqfaer(1)) * ijgttg + ijgttk, ijgtsw);
    }
}
