/*
 * Turns a text value into a row of module flags and draws them as bars of two heights, either into
 * a bitmap or onto a canvas. A static table maps each character's offset to a fixed-length byte
 * pattern with two flagged positions. cuetxn appends a check character and then lays one pattern
 * per character between start and end flags. Both renderers call cuetxn on fvrizo and use the
 * sizes set in the constructor. When fvrizp equals a particular value, they swap which flag value
 * counts as marked.
 */
using System;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal sealed class wxezen : wxezee
    {
        /// <summary>
        /// Indexed by a character's offset from the base character subtracted in cuetxn; each entry
        /// comes from CreatePattern.
        /// </summary>
        static readonly byte[][] Patterns;

        static wxezen()
        {
            var patterns = new byte[wxfbbf.ohecwr(17)][];
            patterns[wxfbbf.ohecwr(0)] = CreatePattern(wxfbbf.ohecwr(0), wxfbbf.ohecwr(1));
            patterns[wxfbbf.ohecwr(1)] = CreatePattern(wxfbbf.ohecwr(7), wxfbbf.ohecwr(2));
            patterns[wxfbbf.ohecwr(6)] = CreatePattern(wxfbbf.ohecwr(6), wxfbbf.ohecwr(2));
            patterns[wxfbbf.ohecwr(7)] = CreatePattern(wxfbbf.ohecwr(6), wxfbbf.ohecwr(7));
            patterns[wxfbbf.ohecwr(2)] = CreatePattern(wxfbbf.ohecwr(1), wxfbbf.ohecwr(2));
            patterns[wxfbbf.ohecwr(29)] = CreatePattern(wxfbbf.ohecwr(1), wxfbbf.ohecwr(7));
            patterns[wxfbbf.ohecwr(5)] = CreatePattern(wxfbbf.ohecwr(1), wxfbbf.ohecwr(6));
            patterns[wxfbbf.ohecwr(35)] = CreatePattern(wxfbbf.ohecwr(0), wxfbbf.ohecwr(2));
            patterns[wxfbbf.ohecwr(8)] = CreatePattern(wxfbbf.ohecwr(0), wxfbbf.ohecwr(7));
            patterns[wxfbbf.ohecwr(34)] = CreatePattern(wxfbbf.ohecwr(0), wxfbbf.ohecwr(6));
            Patterns = patterns;
        }

        /// <summary>
        /// Returns a new zeroed pattern with the same value written at both given positions; if the
        /// positions coincide, only one slot is set.
        /// </summary>
        static byte[] CreatePattern(int first, int second)
        {
            var pattern = new byte[wxfbbf.ohecwr(29)];
            pattern[first] = (byte) wxfbbf.ohecwr(1);
            pattern[second] = (byte) wxfbbf.ohecwr(1);
            return pattern;
        }

        /// <summary>
        /// Sets the pitch (fvrizv), base height (fvrizw), full height (fvrizl), bar width (fvrizz)
        /// and mode (fvrizp) that both renderers read.
        /// </summary>
        public wxezen()
        {
            fvrizv = wxfbbf.ohecwt(134);
            fvrizw = wxfbbf.ohecwt(137);
            fvrizl = wxfbbf.ohecwt(136);
            fvrizz = wxfbbf.ohecwt(135);
            fvrizp = wxfbbf.ohecwr(35);
        }

        public override Image vvwkky(Color foreground, Color background)
        {
            // Sizes are clamped before use: a non-positive bar width or base height is raised, and
            // pitch and full height are forced above them, so every bar column leaves background
            // space and the upper area has rows.
            int barWidth = (int) fvrizz;
            if (barWidth <= wxfbbf.ohecwr(0))
                barWidth = wxfbbf.ohecwr(1);
            int pitch = (int) fvrizv;
            if (pitch <= barWidth)
                pitch = barWidth + wxfbbf.ohecwr(1);
            int baseHeight = (int) fvrizw;
            if (baseHeight <= wxfbbf.ohecwr(0))
                baseHeight = wxfbbf.ohecwr(1);
            int height = (int) fvrizl;
            if (height <= baseHeight)
                height = baseHeight + wxfbbf.ohecwr(1);

            var modules = cuetxn(fvrizo);
            // One pitch of pixels per module; a bar fills the first barWidth columns of its pitch
            // and the rest stays background.
            var width = modules.Length * pitch;
            byte marker = (byte) wxfbbf.ohecwr(1);
            // In this mode the marked value is swapped, and both end modules are set to the new
            // marker, so they still count as marked.
            if (fvrizp == wxfbbf.ohecwr(8))
            {
                marker = (byte) wxfbbf.ohecwr(0);
                modules[wxfbbf.ohecwr(0)] = (byte) wxfbbf.ohecwr(0);
                modules[modules.Length - wxfbbf.ohecwr(1)] = (byte) wxfbbf.ohecwr(0);
            }

            var bitmap = new Bitmap(width, height);
            int patternHeight = height - baseHeight;

            int row;
            // Upper rows draw only the marked modules, so this is where the bars differ in
            // height.
            for (row = wxfbbf.ohecwr(0); row < patternHeight; row += wxfbbf.ohecwr(1))
            {
                int x = wxfbbf.ohecwr(0);
                for (int k = wxfbbf.ohecwr(0); k < modules.Length; k += wxfbbf.ohecwr(1))
                {
                    var marked = modules[k] == marker;
                    for (int m = wxfbbf.ohecwr(0); m < pitch; m += wxfbbf.ohecwr(1))
                    {
                        bitmap.SetPixel(x, row, marked && m < barWidth ? foreground : background);
                        x += wxfbbf.ohecwr(1);
                    }
                }
            }

            // The bottom baseHeight rows draw a bar for every module whatever its flag, giving all
            // bars a common base.
            for (row = patternHeight; row < height; row += wxfbbf.ohecwr(1))
            {
                int x = wxfbbf.ohecwr(0);
                for (int k = wxfbbf.ohecwr(0); k < modules.Length; k += wxfbbf.ohecwr(1))
                {
                    for (int m = wxfbbf.ohecwr(0); m < pitch; m += wxfbbf.ohecwr(1))
                    {
                        bitmap.SetPixel(x, row, m < barWidth ? foreground : background);
                        x += wxfbbf.ohecwr(1);
                    }
                }
            }

            return bitmap;
        }

        public static byte[] cuetxn(string text)
        {
            int sum = wxfbbf.ohecwr(0);
            // Adds up each character's offset from the base character.
            for (int i = text.Length - wxfbbf.ohecwr(1); i >= wxfbbf.ohecwr(0); i -= wxfbbf.ohecwr(1))
                sum += text[i] - wxfbbf.ohecwr(98);

            // Picks the check offset that brings the total up to a multiple of the modulus for a
            // non-negative sum; e.g. with a sum already divisible, the outer modulo makes the
            // check offset zero.
            char check = (char) ((wxfbbf.ohecwr(17) - sum % wxfbbf.ohecwr(17)) % wxfbbf.ohecwr(17) + wxfbbf.ohecwr(98));
            text = string.Concat(text, check.ToString());

            // One pattern-width slot per character, including the check, plus extra room for the
            // start and end flags.
            var modules = new byte[text.Length * wxfbbf.ohecwr(29) + wxfbbf.ohecwr(6)];
            modules[wxfbbf.ohecwr(0)] = (byte) wxfbbf.ohecwr(1);
            modules[modules.Length - wxfbbf.ohecwr(1)] = (byte) wxfbbf.ohecwr(1);

            for (int i = wxfbbf.ohecwr(0); i < text.Length; i += wxfbbf.ohecwr(1))
            {
                int index = text[i] - wxfbbf.ohecwr(98);
                // Patterns are placed end to end, starting just after the leading flag.
                Array.Copy(Patterns[index], wxfbbf.ohecwr(0), modules, i * wxfbbf.ohecwr(29) + wxfbbf.ohecwr(1), wxfbbf.ohecwr(29));
            }

            return modules;
        }

        /// <summary>
        /// Applies style when given, then calls kfboji once per module, stepping x by the pitch,
        /// with width fvrizz minus fvrizu and height fvrizl when marked or fvrizw otherwise.
        /// </summary>
        public override wxeyze vvwkkz(wxezgm canvas, wxeyxr style, wxeyxr secondaryStyle)
        {
            if (style != null)
                canvas.qbvnqi(style);

            var modules = cuetxn(fvrizo);
            byte marker = (byte) wxfbbf.ohecwr(1);
            if (fvrizp == wxfbbf.ohecwr(8))
            {
                marker = (byte) wxfbbf.ohecwr(0);
                modules[wxfbbf.ohecwr(0)] = (byte) wxfbbf.ohecwr(0);
                modules[modules.Length - wxfbbf.ohecwr(1)] = (byte) wxfbbf.ohecwr(0);
            }

            float x = wxfbbf.ohecwt(1);
            for (int i = wxfbbf.ohecwr(0); i < modules.Length; i += wxfbbf.ohecwr(1))
            {
                canvas.kfboji(x, wxfbbf.ohecwt(1), fvrizz - fvrizu, modules[i] == marker ? fvrizl : fvrizw);
                x += fvrizv;
            }

            canvas.kfboit();
            return usqjeu;
        }

        /// <summary>
        /// Width comes from the text length plus the check character, times the pattern width, plus
        /// one slot, scaled by pitch, plus a bar width; height is the full height.
        /// </summary>
        public override wxeyze usqjeu =>
            new wxeyze(((fvrizo.Length + wxfbbf.ohecwr(1)) * wxfbbf.ohecwr(29) + wxfbbf.ohecwr(1)) * fvrizv + fvrizz, fvrizl);
    }
}
