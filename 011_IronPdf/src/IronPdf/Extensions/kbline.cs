/*
 * Encodes a string as a sequence of narrow and wide elements, then either paints it into a bitmap
 * pixel by pixel (npwlgo) or draws filled rectangles and optional text through a drawing object
 * (npwlgp). Both renderers follow the same path: yqd keeps only characters in a fixed range, an
 * optional check character from yqc is appended when xctshr is set, and jsdwpf turns the result
 * into a byte per element. The renderers then walk that array, alternating drawn and undrawn
 * elements and starting with a drawn one. wbdvdx repeats the width and height arithmetic of npwlgp
 * to report the area it covers, and npwlgp returns it.
 */
namespace IronPdf.Extensions {
    using System;
    using System.Text;
    using System.Linq;
    using System.Web;
    using System.Drawing;
    using IronPdf;


    /// <summary>
    /// Interleaved 2 of 5 barcode that can be rendered to an image or drawn onto a page.
    /// </summary>
    partial class kbline : kblimx {
        /// <summary>
        /// One pattern per digit value, indexed by the character minus the lower bound that yqd
        /// filters on; in each pattern, zero marks a narrow element and one marks a wide element.
        /// </summary>
        static readonly byte[][] digitPatterns;

        /// <summary>
        /// Runs once, before the class is first used, so jsdwpf always finds the table filled; each
        /// digit's pattern differs only in which two positions are wide.
        /// </summary>
        static kbline() {
            byte[][] patterns = new byte[kbljmm.ohbdnm(16)][];
            patterns[kbljmm.ohbdnm(0)] = CreatePattern(kbljmm.ohbdnm(5), kbljmm.ohbdnm(6));
            patterns[kbljmm.ohbdnm(1)] = CreatePattern(kbljmm.ohbdnm(0), kbljmm.ohbdnm(2));
            patterns[kbljmm.ohbdnm(5)] = CreatePattern(kbljmm.ohbdnm(1), kbljmm.ohbdnm(2));
            patterns[kbljmm.ohbdnm(6)] = CreatePattern(kbljmm.ohbdnm(0), kbljmm.ohbdnm(1));
            patterns[kbljmm.ohbdnm(2)] = CreatePattern(kbljmm.ohbdnm(5), kbljmm.ohbdnm(2));
            patterns[kbljmm.ohbdnm(28)] = CreatePattern(kbljmm.ohbdnm(0), kbljmm.ohbdnm(5));
            patterns[kbljmm.ohbdnm(34)] = CreatePattern(kbljmm.ohbdnm(1), kbljmm.ohbdnm(5));
            patterns[kbljmm.ohbdnm(35)] = CreatePattern(kbljmm.ohbdnm(6), kbljmm.ohbdnm(2));
            patterns[kbljmm.ohbdnm(7)] = CreatePattern(kbljmm.ohbdnm(0), kbljmm.ohbdnm(6));
            patterns[kbljmm.ohbdnm(33)] = CreatePattern(kbljmm.ohbdnm(1), kbljmm.ohbdnm(6));
            digitPatterns = patterns;
        }

        /// <summary>
        /// Builds the element pattern of one digit with wide elements at the two given positions.
        /// </summary>
        static byte[] CreatePattern(int firstWide, int secondWide) {
            // Pattern length matches the per-digit loop bound in jsdwpf, so every digit adds the
            // same number of element pairs to the result.
            byte[] pattern = new byte[kbljmm.ohbdnm(28)];
            pattern[firstWide] = (byte) kbljmm.ohbdnm(1);
            pattern[secondWide] = (byte) kbljmm.ohbdnm(1);
            return pattern;
        }


        /// <summary>
        /// Sets the default bar, font and text settings.
        /// </summary>
        public kbline () {
            // xctshy is the narrow element width and xctshu the wide-to-narrow factor used by
            // npwlgp; xctshk, the bar height, is derived from the font size xctshv, and xctshl
            // starts equal to it.
            xctshy = kbljmm.zlr(121);
            xctshu = kbljmm.zlr(27);
            xctshq = kblini.dqiuak(kbljmn.uemyro("", 61230), kbljmn.uemyro("", 58356), kbljmm.ohbdnm(0) != 0);
            xctshv = kbljmm.zlr(16);
            xctshl = xctshv;
            xctshk = xctshv * kbljmm.zlr(122);
            xctshx = kbljmm.ohbdnm(1);
            xctshr = kbljmm.ohbdnm(0) != 0;
            xctshm = kbljmm.ohbdnm(0) != 0;
        }

        /// <summary>
        /// vyq colours drawn elements and a colours the gaps; a narrow element is one pixel, and a
        /// wide one is xctshu truncated to whole pixels.
        /// </summary>
        public override Image npwlgo(Color vyq, Color a) {
            string code = yqd(xctshn);
            if (xctshr) {
                code += yqc(code).ToString();
            }
            int length = code.Length;
            int wideWidth = (int) xctshu;
            // Must equal the sum of element widths the inner loop writes, because x advances by
            // exactly that sum on each row and SetPixel is called at every x.
            int width = length * (kbljmm.ohbdnm(6) + kbljmm.ohbdnm(5) * wideWidth) + kbljmm.ohbdnm(34) + wideWidth;
            byte[] bars = jsdwpf(code);
            int height = (int) xctshk;
            Bitmap image = new System.Drawing.Bitmap(width, height);
            // Every row repeats the same element sequence, so the image holds full-height vertical
            // bars.
            for (int row = kbljmm.ohbdnm(0); row < height; row += kbljmm.ohbdnm(1)) {
                bool print = kbljmm.ohbdnm(1) != 0;
                int x = kbljmm.ohbdnm(0);
                for (int k = kbljmm.ohbdnm(0); k < bars.Length; k += kbljmm.ohbdnm(1)) {
                    int barWidth = bars[k] == 0 ? kbljmm.ohbdnm(1) : wideWidth;
                    Color color = a;
                    if (print) {
                        color = vyq;
                    }
                    // Flips the drawn/undrawn state after each element, whatever its width.
                    print = (print?1:0) == kbljmm.ohbdnm(0);
                    for (int n = kbljmm.ohbdnm(0); n < barWidth; n += kbljmm.ohbdnm(1)) {
                        image.SetPixel(x++, row, color);
                    }
                }
            }
            return image;
        }

        public static byte[] jsdwpf(string nem) {
            // Filters again, so callers may pass unfiltered text; filtering already-filtered text
            // changes nothing.
            nem = yqd(nem);
            // Characters are consumed in pairs, so an odd count is rejected; the check character
            // decides whether the renderers' input is even.
            if ((nem.Length & kbljmm.ohbdnm(1)) != 0) {
                throw new System.ArgumentException(kbljmn.uemyro("", 59810));
            }
            // Each character contributes a fixed number of elements; the extra slots hold the
            // start elements written next and the stop elements written at the end.
            byte[] result = new byte[nem.Length * kbljmm.ohbdnm(28) + kbljmm.ohbdnm(35)];
            int position = kbljmm.ohbdnm(0);
            result[position++] = (byte) kbljmm.ohbdnm(0);
            result[position++] = (byte) kbljmm.ohbdnm(0);
            result[position++] = (byte) kbljmm.ohbdnm(0);
            result[position++] = (byte) kbljmm.ohbdnm(0);
            int pairs = nem.Length / kbljmm.ohbdnm(5);
            for (int pair = kbljmm.ohbdnm(0); pair < pairs; pair += kbljmm.ohbdnm(1)) {
                int first = nem[pair * kbljmm.ohbdnm(5)] - kbljmm.ohbdnm(101);
                int second = nem[pair * kbljmm.ohbdnm(5) + kbljmm.ohbdnm(1)] - kbljmm.ohbdnm(101);
                byte[] bars = digitPatterns[first];
                byte[] spaces = digitPatterns[second];
                // Interleaves the two patterns: even positions come from the first digit and are
                // drawn, odd positions come from the second and form the gaps, matching the
                // renderers' alternation that starts on a drawn element.
                for (int i = kbljmm.ohbdnm(0); i < kbljmm.ohbdnm(28); i += kbljmm.ohbdnm(1)) {
                    result[position++] = bars[i];
                    result[position++] = spaces[i];
                }
            }
            result[position++] = (byte) kbljmm.ohbdnm(1);
            result[position++] = (byte) kbljmm.ohbdnm(0);
            result[position++] = (byte) kbljmm.ohbdnm(0);
            return result;
        }

        /// <summary>
        /// Keeps characters within the inclusive range in their original order; empty input gives
        /// an empty string, and null input throws when Length is read.
        /// </summary>
        public static string yqd(string neo) {
            StringBuilder digits = new System.Text.StringBuilder();
            for (int index = kbljmm.ohbdnm(0); index < neo.Length; index += kbljmm.ohbdnm(1)) {
                char current = neo[index];
                if (current >= kbljmm.ohbdnm(101) && current <= kbljmm.ohbdnm(110)) {
                    digits.Append(current);
                }
            }
            return digits.ToString();
        }

        /// <summary>
        /// Draws onto vyy using a for the bars and b for the text, each applied only when non-null.
        /// The shown text takes its check character from the unfiltered xctshn, while the bars take
        /// theirs from the filtered code. xctshj, when set, replaces the shown text.
        /// </summary>
        public override kblihx npwlgp(kblipf vyy, kbligk a, kbligk b) {
            string text = xctshn;
            float textWidth = kbljmm.zlr(12);
            if (xctshq != null) {
                if (xctshr) {
                    if (xctshm) {
                        text += yqc(text).ToString();
                    }
                }
                text = xctshj != null ? xctshj : text;
                textWidth = xctshq.dqiuam(text, xctshv);
            }
            string code = yqd(xctshn);
            if (xctshr) {
                code += yqc(code).ToString();
            }
            // Same per-character arithmetic as npwlgo, scaled by the narrow width xctshy instead
            // of one pixel.
            float fullWidth = code.Length * (kbljmm.zlr(122) * xctshy + kbljmm.zlr(27) * xctshy * xctshu) + (kbljmm.zlr(123) + xctshu) * xctshy;
            int alignment = xctshx;
            float barStartX = kbljmm.zlr(12);
            float textStartX = kbljmm.zlr(12);
            // Alignment zero keeps both starts at the default; alignment equal to the tested
            // constant shifts the narrower of bars and text by the full difference; any other
            // value shifts it by the difference divided by a constant.
            if (alignment != 0) {
                if (alignment == kbljmm.ohbdnm(5)) {
                    if (textWidth > fullWidth) {
                        barStartX = textWidth - fullWidth;
                    } else {
                        textStartX = fullWidth - textWidth;
                    }
                } else if (textWidth > fullWidth) {
                    barStartX = (textWidth - fullWidth) / kbljmm.zlr(27);
                } else {
                    textStartX = (fullWidth - textWidth) / kbljmm.zlr(27);
                }
            }
            float barStartY = kbljmm.zlr(12);
            float textStartY = kbljmm.zlr(12);
            if (xctshq != null) {
                // A non-positive xctshl places the text below the bars at xctshk minus xctshl;
                // otherwise the text starts at a font metric and the bars sit xctshl lower.
                if (xctshl <= kbljmm.zlr(12)) {
                    textStartY = xctshk - xctshl;
                } else {
                    textStartY = -xctshq.xqgios(kbljmm.ohbdnm(6), xctshv);
                    barStartY = textStartY + xctshl;
                }
            }
            byte[] bars = jsdwpf(code);
            bool print = kbljmm.ohbdnm(1) != 0;
            if (a != null) {
                vyy.evpcdi(a);
            }
            for (int k = kbljmm.ohbdnm(0); k < bars.Length; k += kbljmm.ohbdnm(1)) {
                float barWidth = bars[k] == 0 ? xctshy : xctshy * xctshu;
                if (print) {
                    // Each drawn rectangle is narrowed by xctsht, while barStartX still advances
                    // by the full element width, leaving that much gap after it.
                    vyy.evpcaz(barStartX, barStartY, barWidth - xctsht, xctshk);
                }
                print = (print?1:0) == kbljmm.ohbdnm(0);
                barStartX += barWidth;
            }
            vyy.evpcak();
            if (xctshq != null) {
                if (b != null) {
                    vyy.evpcdi(b);
                }
                // Font, position and text are set between evpbzi and evpcag, in that order.
                vyy.evpbzi();
                vyy.mlbuyq(xctshq, xctshv);
                vyy.evpcby(textStartX, textStartY);
                vyy.evpccd(text);
                vyy.evpcag();
            }
            // The returned size comes from wbdvdx, which recomputes the layout, so changes to the
            // widths or offsets here must be mirrored there.
            return wbdvdx;
        }

        public override kblihx wbdvdx {
            get {
                float textWidth = kbljmm.zlr(12);
                float textHeight = kbljmm.zlr(12);
                if (xctshq != null) {
                    if (xctshl > kbljmm.zlr(12)) {
                        // Mirrors the vertical offsets in npwlgp: a positive xctshl stacks text
                        // above the bars, and a non-positive one leaves the font size less xctshl
                        // below them.
                        textHeight = xctshl - xctshq.xqgios(kbljmm.ohbdnm(6), xctshv);
                    } else {
                        textHeight = -xctshl + xctshv;
                    }
                    string text = xctshn;
                    if (xctshr) {
                        if (xctshm) {
                            text += yqc(text).ToString();
                        }
                    }
                    textWidth = xctshq.dqiuam(xctshj != null ? xctshj : text, xctshv);
                }
                int length = yqd(xctshn).Length;
                if (xctshr) {
                    // Counts the check character as one position when xctshr is set.
                    length += kbljmm.ohbdnm(1);
                }
                // Reports whichever is wider, the bars or the measured text, so text longer than
                // the bars widens the reported size.
                float width = System.Math.Max(length * (kbljmm.zlr(122) * xctshy + kbljmm.zlr(27) * xctshy * xctshu) + (kbljmm.zlr(123) + xctshu) * xctshy, textWidth);
                float height = xctshk + textHeight;
                return new kblihx(width, height);
            }
        }
    }
}
