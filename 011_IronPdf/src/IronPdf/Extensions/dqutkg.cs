/*
 * Renders a code string as a row of bars, either as a bitmap (ywbxeh) or as rectangles and an
 * optional caption on a canvas (ywbxei), with xxudgv reporting the size of the canvas layout. Both
 * renderers first filter usjufj through dyswoy and, when usjufn is set, append the check character
 * from dyswox before dyswow expands the text into a sequence of narrow (0) and wide (nonzero)
 * elements. Elements alternate bar, space, bar, starting with a bar, so the element order alone
 * decides which are drawn. The constructor sets the inherited fields that all three members read,
 * and the static constructor fills DigitPatterns, which dyswow indexes.
 */
namespace IronPdf.Extensions {
    internal sealed class dqutkg : dqutjz {
        /// <summary>
        /// Built once by the static constructor and shared by all instances; each row has the same
        /// length as the inner loop bound in dyswow, and a row is picked by a character's offset
        /// from the base used in dyswoy.
        /// </summary>
        private static readonly byte[][] DigitPatterns;
        public dqutkg() {
            // Default settings; usjufg is derived from usjufr here, so later changes to usjufr do
            // not update it.
            usjufu = dquyjj.rdaihj(122);
            // Later code treats a null usjufm as "no caption", skipping caption measuring, offsets
            // and drawing.
            usjufm = dqutkk.wcxhia(dquyji.rdaihe(518135), dquyji.rdaihe(518125), dquyjj.rdaihh(0) != 0);
            usjufr = dquyjj.rdaihj(17);
            usjufg = usjufr * dquyjj.rdaihj(123);
            usjufh = usjufr;
            usjufq = dquyjj.rdaihj(28);
            usjuft = dquyjj.rdaihh(1);
            usjufn = dquyjj.rdaihh(0) != 0;
            usjufi = dquyjj.rdaihh(0) != 0;
        }
        public override System.Drawing.Image ywbxeh(System.Drawing.Color barColor, System.Drawing.Color spaceColor) {
            // The text is refiltered on every call, so usjufj may contain characters outside the
            // accepted range.
            string code = dyswoy(usjufj);
            if (usjufn) {
                code = string.Concat(code, dyswox(code).ToString());
            }
            int wideWidth = (int)usjufq;
            int width = code.Length * (dquyjj.rdaihh(3) + dquyjj.rdaihh(2) * wideWidth) + dquyjj.rdaihh(32) + wideWidth;
            byte[] bars = dyswow(code);
            int height = (int)usjufg;
            System.Drawing.Bitmap image = new System.Drawing.Bitmap(width, height);
            for (int row = dquyjj.rdaihh(0); row < height; row += dquyjj.rdaihh(1)) {
                // Resets for every row, so each row repeats the same bar and space sequence.
                bool isBar = dquyjj.rdaihh(1) != 0;
                int x = dquyjj.rdaihh(0);
                for (int index = dquyjj.rdaihh(0); index < bars.Length; index += dquyjj.rdaihh(1)) {
                    int barWidth = bars[index] == 0 ? dquyjj.rdaihh(1) : wideWidth;
                    System.Drawing.Color color = isBar ? barColor : spaceColor;
                    // Flips the bar/space flag after each element, whatever that element's width.
                    isBar = (isBar ? 1 : 0) == dquyjj.rdaihh(0);
                    for (int step = dquyjj.rdaihh(0); step < barWidth; step += dquyjj.rdaihh(1)) {
                        // SetPixel is called once per pixel, so the cost grows with width times
                        // height.
                        image.SetPixel(x, row, color);
                        x += dquyjj.rdaihh(1);
                    }
                }
            }
            return image;
        }
        public static byte[] dyswow(string text) {
            text = dyswoy(text);
            // Characters are consumed two at a time below, so a length failing this bit test is
            // rejected with an ArgumentException rather than leaving a character unread.
            if ((text.Length & dquyjj.rdaihh(1)) != 0) {
                throw new System.ArgumentException(dquyji.rdaihe(518117));
            }
            // Sized for the per-character elements plus room for the leading and trailing runs
            // written around them.
            byte[] bars = new byte[text.Length * dquyjj.rdaihh(26) + dquyjj.rdaihh(33)];
            int position = dquyjj.rdaihh(0);
            // Four leading narrow elements come before any data, fixing which data elements fall
            // on bars and which on spaces.
            bars[position] = (byte)dquyjj.rdaihh(0);
            position += dquyjj.rdaihh(1);
            bars[position] = (byte)dquyjj.rdaihh(0);
            position += dquyjj.rdaihh(1);
            bars[position] = (byte)dquyjj.rdaihh(0);
            position += dquyjj.rdaihh(1);
            bars[position] = (byte)dquyjj.rdaihh(0);
            position += dquyjj.rdaihh(1);
            int pairCount = text.Length / dquyjj.rdaihh(2);
            for (int pair = dquyjj.rdaihh(0); pair < pairCount; pair += dquyjj.rdaihh(1)) {
                int firstDigit = text[pair * dquyjj.rdaihh(2)] - dquyjj.rdaihh(103);
                int secondDigit = text[pair * dquyjj.rdaihh(2) + dquyjj.rdaihh(1)] - dquyjj.rdaihh(103);
                byte[] barPattern = DigitPatterns[firstDigit];
                byte[] spacePattern = DigitPatterns[secondDigit];
                // Interleaves the two rows element by element, so the first character's row shapes
                // one kind of element and the second's shapes the other.
                for (int i = dquyjj.rdaihh(0); i < dquyjj.rdaihh(26); i += dquyjj.rdaihh(1)) {
                    bars[position] = barPattern[i];
                    position += dquyjj.rdaihh(1);
                    bars[position] = spacePattern[i];
                    position += dquyjj.rdaihh(1);
                }
            }
            // Trailing run: one wide-valued element followed by two narrow ones.
            bars[position] = (byte)dquyjj.rdaihh(1);
            position += dquyjj.rdaihh(1);
            bars[position] = (byte)dquyjj.rdaihh(0);
            position += dquyjj.rdaihh(1);
            bars[position] = (byte)dquyjj.rdaihh(0);
            return bars;
        }
        public static char dyswox(string text) {
            int weight = dquyjj.rdaihh(3);
            int sum = dquyjj.rdaihh(0);
            // Walks from the last character to the first, so the starting weight applies to the
            // rightmost character.
            for (int index = text.Length - dquyjj.rdaihh(1); index >= dquyjj.rdaihh(0); index -= dquyjj.rdaihh(1)) {
                int digit = text[index] - dquyjj.rdaihh(103);
                sum += weight * digit;
                // XOR toggles the weight between two values on each step.
                weight ^= dquyjj.rdaihh(2);
            }
            // The outer modulo turns a sum that is already a multiple of the modulus into the base
            // character instead of one past the range.
            return (char)((dquyjj.rdaihh(14) - sum % dquyjj.rdaihh(14)) % dquyjj.rdaihh(14) + dquyjj.rdaihh(103));
        }
        public static string dyswoy(string text) {
            System.Text.StringBuilder digits = new System.Text.StringBuilder();
            for (int index = dquyjj.rdaihh(0); index < text.Length; index += dquyjj.rdaihh(1)) {
                char ch = text[index];
                // Characters outside this inclusive range are dropped silently; empty or fully
                // filtered input gives an empty string, and refiltering a filtered string changes
                // nothing.
                if (ch >= dquyjj.rdaihh(103) && ch <= dquyjj.rdaihh(111)) {
                    digits.Append(ch);
                }
            }
            return digits.ToString();
        }
        public override dqutez ywbxei(dqutmh canvas, dqutdm barColor, dqutdm textColor) {
            string caption = usjufj;
            float captionWidth = dquyjj.rdaihj(1);
            if (usjufm != null) {
                // The check character enters the caption only when both flags are set, while the
                // bars get it whenever usjufn is set.
                if (usjufn && usjufi) {
                    caption = string.Concat(caption, dyswox(caption).ToString());
                }
                // A non-null usjuff replaces the whole caption, including any appended check
                // character.
                caption = usjuff != null ? usjuff : caption;
                captionWidth = usjufm.wcxhir(caption, usjufr);
            }
            string code = dyswoy(usjufj);
            if (usjufn) {
                code = string.Concat(code, dyswox(code).ToString());
            }
            // Must match the width expression in xxudgv, which the returned size relies on;
            // code.Length here equals the filtered length plus one when usjufn is set.
            float barcodeWidth = code.Length * (dquyjj.rdaihj(123) * usjufu + dquyjj.rdaihj(28) * usjufu * usjufq) + (dquyjj.rdaihj(124) + usjufq) * usjufu;
            float barX = dquyjj.rdaihj(1);
            float captionX = dquyjj.rdaihj(1);
            int alignment = usjuft;
            // Zero keeps bars and caption at the origin; otherwise only the narrower of the two is
            // shifted.
            if (alignment != 0) {
                // This alignment value pushes the narrower item right by the full width
                // difference.
                if (alignment == dquyjj.rdaihh(2)) {
                    if (captionWidth > barcodeWidth) {
                        barX = captionWidth - barcodeWidth;
                    } else {
                        captionX = barcodeWidth - captionWidth;
                    }
                } else if (captionWidth > barcodeWidth) {
                    // Other nonzero values shift the narrower item by the difference divided by a
                    // constant.
                    barX = (captionWidth - barcodeWidth) / dquyjj.rdaihj(28);
                } else {
                    captionX = (barcodeWidth - captionWidth) / dquyjj.rdaihj(28);
                }
            }
            float barY = dquyjj.rdaihj(1);
            float captionY = dquyjj.rdaihj(1);
            if (usjufm != null) {
                // A non-positive usjufh places the caption at an offset from usjufg; a positive
                // one puts the caption above and shifts the bars down by usjufh.
                if (usjufh <= dquyjj.rdaihj(1)) {
                    captionY = usjufg - usjufh;
                } else {
                    captionY = -usjufm.wcxhje(dquyjj.rdaihh(3), usjufr);
                    barY = captionY + usjufh;
                }
            }
            byte[] bars = dyswow(code);
            bool isBar = dquyjj.rdaihh(1) != 0;
            if (barColor != null) {
                canvas.ybgaib(barColor);
            }
            for (int index = dquyjj.rdaihh(0); index < bars.Length; index += dquyjj.rdaihh(1)) {
                float barWidth = bars[index] == 0 ? usjufu : usjufu * usjufq;
                if (isBar) {
                    // Only bar elements get a rectangle, narrowed by usjufp; spaces just advance
                    // barX.
                    canvas.hgpqys(barX, barY, barWidth - usjufp, usjufg);
                }
                isBar = (isBar ? 1 : 0) == dquyjj.rdaihh(0);
                barX += barWidth;
            }
            // Runs once after all bar rectangles, before any caption drawing.
            canvas.hgpqyd();
            if (usjufm != null) {
                if (textColor != null) {
                    canvas.ybgaib(textColor);
                }
                // The caption calls are wrapped between hgpqxb and hgpqxz, so these two calls must
                // stay paired around the font, position and text steps.
                canvas.hgpqxb();
                canvas.ybgahy(usjufm, usjufr);
                canvas.hgpqzr(captionX, captionY);
                canvas.hgpqzw(caption);
                canvas.hgpqxz();
            }
            // The size comes from the property, not from the positions computed above.
            return xxudgv;
        }
        public override dqutez xxudgv {
            get {
                float captionWidth = dquyjj.rdaihj(1);
                float captionHeight = dquyjj.rdaihj(1);
                if (usjufm != null) {
                    // Mirrors the caption placement rule in ywbxei, adding extra height on
                    // whichever side the caption sits.
                    if (usjufh > dquyjj.rdaihj(1)) {
                        captionHeight = usjufh - usjufm.wcxhje(dquyjj.rdaihh(3), usjufr);
                    } else {
                        captionHeight = -usjufh + usjufr;
                    }
                    string caption = usjufj;
                    if (usjufn && usjufi) {
                        caption = string.Concat(caption, dyswox(caption).ToString());
                    }
                    captionWidth = usjufm.wcxhir(usjuff != null ? usjuff : caption, usjufr);
                }
                int length = dyswoy(usjufj).Length;
                if (usjufn) {
                    length += dquyjj.rdaihh(1);
                }
                // The reported width is the larger of the bar run and the caption, matching the
                // alignment logic.
                float width = System.Math.Max(length * (dquyjj.rdaihj(123) * usjufu + dquyjj.rdaihj(28) * usjufu * usjufq) + (dquyjj.rdaihj(124) + usjufq) * usjufu, captionWidth);
                float height = usjufg + captionHeight;
                return new dqutez(width, height);
            }
        }
        static dqutkg() {
            // Slots not assigned below stay null.
            byte[][] patterns = new byte[dquyjj.rdaihh(14)][];
            byte[] pattern = new byte[dquyjj.rdaihh(26)];
            // Each row starts all narrow; only the positions set to 1 here are wide.
            pattern[dquyjj.rdaihh(2)] = (byte)dquyjj.rdaihh(1);
            pattern[dquyjj.rdaihh(3)] = (byte)dquyjj.rdaihh(1);
            patterns[dquyjj.rdaihh(0)] = pattern;
            pattern = new byte[dquyjj.rdaihh(26)];
            pattern[dquyjj.rdaihh(0)] = (byte)dquyjj.rdaihh(1);
            pattern[dquyjj.rdaihh(13)] = (byte)dquyjj.rdaihh(1);
            patterns[dquyjj.rdaihh(1)] = pattern;
            pattern = new byte[dquyjj.rdaihh(26)];
            pattern[dquyjj.rdaihh(1)] = (byte)dquyjj.rdaihh(1);
            pattern[dquyjj.rdaihh(13)] = (byte)dquyjj.rdaihh(1);
            patterns[dquyjj.rdaihh(2)] = pattern;
            pattern = new byte[dquyjj.rdaihh(26)];
            pattern[dquyjj.rdaihh(0)] = (byte)dquyjj.rdaihh(1);
            pattern[dquyjj.rdaihh(1)] = (byte)dquyjj.rdaihh(1);
            patterns[dquyjj.rdaihh(3)] = pattern;
            pattern = new byte[dquyjj.rdaihh(26)];
            pattern[dquyjj.rdaihh(2)] = (byte)dquyjj.rdaihh(1);
            pattern[dquyjj.rdaihh(13)] = (byte)dquyjj.rdaihh(1);
            patterns[dquyjj.rdaihh(13)] = pattern;
            pattern = new byte[dquyjj.rdaihh(26)];
            pattern[dquyjj.rdaihh(0)] = (byte)dquyjj.rdaihh(1);
            pattern[dquyjj.rdaihh(2)] = (byte)dquyjj.rdaihh(1);
            patterns[dquyjj.rdaihh(26)] = pattern;
            pattern = new byte[dquyjj.rdaihh(26)];
            pattern[dquyjj.rdaihh(1)] = (byte)dquyjj.rdaihh(1);
            pattern[dquyjj.rdaihh(2)] = (byte)dquyjj.rdaihh(1);
            patterns[dquyjj.rdaihh(32)] = pattern;
            pattern = new byte[dquyjj.rdaihh(26)];
            pattern[dquyjj.rdaihh(3)] = (byte)dquyjj.rdaihh(1);
            pattern[dquyjj.rdaihh(13)] = (byte)dquyjj.rdaihh(1);
            patterns[dquyjj.rdaihh(33)] = pattern;
            pattern = new byte[dquyjj.rdaihh(26)];
            pattern[dquyjj.rdaihh(0)] = (byte)dquyjj.rdaihh(1);
            pattern[dquyjj.rdaihh(3)] = (byte)dquyjj.rdaihh(1);
            patterns[dquyjj.rdaihh(4)] = pattern;
            pattern = new byte[dquyjj.rdaihh(26)];
            pattern[dquyjj.rdaihh(1)] = (byte)dquyjj.rdaihh(1);
            pattern[dquyjj.rdaihh(3)] = (byte)dquyjj.rdaihh(1);
            patterns[dquyjj.rdaihh(31)] = pattern;
            DigitPatterns = patterns;
        }
    }
}
