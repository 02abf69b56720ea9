/*
 * Turns a code string into a pattern of narrow and wide elements that alternate bar, space, bar,
 * and renders that pattern either as a bitmap or as filled rectangles on a page with an optional
 * caption. The code string may use digits, the symbols -$:/.+ and, at each end, one of the letters
 * A–D. Both renderers build the pattern through avjb, which validates the code; when dxgcpt is
 * set, rlsqcf first inserts a check character. The xkntwk size property repeats the same text and
 * pattern steps, so it matches what sclhgr draws, and sclhgr returns it.
 */
using System;
using System.Drawing;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal class wwbkdh : wwbkde {
        /// <summary>
        /// A character's position in this string is both its value in the check sum and its index
        /// into Patterns. Indices 16–19 (A–D) are valid only as the first and last character.
        /// </summary>
        private const string Alphabet = "0123456789-$:/.+ABCD";
        private const int FontSizeIndex = 16;
        /// <summary>
        /// The renderers treat a 0 byte as a narrow element and any other byte as wide, and they
        /// add up the bytes to get the wide count.
        /// </summary>
        private static readonly byte[][] Patterns;
        public wwbkdh() {
            dxgcqa = wwbpct.aybk(121);
            dxgcpx = wwbpct.aybk(FontSizeIndex);
            dxgcpm = dxgcpx * wwbpct.aybk(122);
            dxgcpy = false;
            dxgcps = wwbkdp.mnmxfs(wwbpcs.dulxbi(313287), wwbpcs.dulxbi(313305), false);
            dxgcpw = 2f;
            dxgcpn = dxgcpx;
            dxgcpo = false;
            // With alignment 1, sclhgr centres the narrower of the bars and the caption. 0 leaves
            // both at x = 0, and 2 right-aligns the narrower one.
            dxgcpz = 1;
            dxgcpt = false;
            dxgcpq = wwbpct.dulxbi(78);
        }
        public static string rlsqcf(string code) {
            int sum = 0, length = 0, index = 0;
            if (code.Length < 2) {
                return code;
            }
            string upper = code.ToUpper(CultureInfo.InvariantCulture);
            length = upper.Length;
            for (; index < length; index++) {
                sum += Alphabet.IndexOf(upper[index].ToString(), StringComparison.InvariantCultureIgnoreCase);
            }
            // Rounds the sum up to a multiple of 16 and keeps the difference, so the result is
            // 0–15, which is always a data character. For "A12B": 16+1+2+17 = 36, rounded up to
            // 48, difference 12, giving ':'.
            sum = (sum + 15) / 16 * 16 - sum;
            // The check character goes before the last character, so the stop letter stays last
            // and avjb still accepts the result ("A12B" becomes "A12:B").
            string head = code.Substring(0, length - 1);
            char checkChar = Alphabet[sum];
            return head + checkChar.ToString() + code.Substring(length - 1);
        }
        public override Image sclhgq(Color barColor, Color backgroundColor) {
            byte[] pattern = avjb(dxgcpt ? rlsqcf(dxgcpp) : dxgcpp);
            int wideCount = 0;
            for (int n = 0; n < pattern.Length; n++) wideCount += pattern[n];
            // A narrow element is 1 px and a wide one is the wide ratio cast to int. With 10
            // elements, 3 of them wide, and a ratio of 2, the width is 7 + 6 = 13 px.
            int width = pattern.Length - wideCount + wideCount * (int)dxgcpw;
            int height = (int)dxgcpm;
            Bitmap bitmap = new Bitmap(width, height);
            for (int y = 0; y < height; y++) {
                // Each row restarts with a bar, so even element positions are bars and odd ones
                // are spaces. Every row is identical.
                bool isBar = true;
                int x = 0;
                for (int k = 0; k < pattern.Length; k++) {
                    int elementWidth = pattern[k] == 0 ? 1 : (int)dxgcpw;
                    Color color = backgroundColor;
                    if (isBar) color = barColor;
                    isBar = !isBar;
                    for (int v = 0; v < elementWidth; v++) {
                        bitmap.SetPixel(x++, y, color);
                    }
                }
            }
            return bitmap;
        }
        public static byte[] avjb(string code) {
            code = code.ToUpper(CultureInfo.InvariantCulture);
            int length = code.Length;
            if (length < 2) {
                throw new ArgumentException(wwbpcs.dulxbi(313276));
            }
            // The first and last characters must be one of A–D. An unknown character at either end
            // also fails here, because IndexOf returns -1.
            if (Alphabet.IndexOf(code[0].ToString(), StringComparison.InvariantCultureIgnoreCase) < 16
                || Alphabet.IndexOf(code[length - 1].ToString(), StringComparison.InvariantCultureIgnoreCase) < 16) {
                throw new ArgumentException(wwbpcs.dulxbi(325744));
            }
            byte[] pattern = new byte[code.Length * wwbpct.dulxbi(4) - 1];
            for (int index = 0; index < length; index++) {
                int charIndex = Alphabet.IndexOf(code[index].ToString(), StringComparison.InvariantCultureIgnoreCase);
                // A–D in the interior is rejected before the unknown-character check runs.
                if (index > 0 && index < length - 1 && charIndex >= 16) {
                    throw new ArgumentException(wwbpcs.dulxbi(325691));
                }
                if (charIndex < 0) throw new ArgumentException(string.Format(wwbpcs.dulxbi(325879), code[index]));
                Array.Copy(Patterns[charIndex], 0, pattern, index * wwbpct.dulxbi(4), wwbpct.dulxbi(33));
            }
            return pattern;
        }
        public override wwbjye sclhgr(wwbkfm page, wwbjwr barBrush, wwbjwr textBrush) {
            string text = dxgcpp;
            if (dxgcpt && dxgcpo) text = rlsqcf(dxgcpp);
            // Unless dxgcpy is set, the caption drops the first and last characters, which are the
            // start and stop letters.
            if (!dxgcpy) text = text.Substring(1, text.Length - 2);
            float textWidth = 0f;
            if (dxgcps != null) {
                // When dxgcpl is not null, it replaces the caption text, and its width is what
                // gets measured.
                text = dxgcpl != null ? dxgcpl : text;
                textWidth = dxgcps.mnmxfu(text, dxgcpx);
            }
            byte[] pattern = avjb(dxgcpt ? rlsqcf(dxgcpp) : dxgcpp);
            int wideCount = 0;
            for (int n = 0; n < pattern.Length; n++) wideCount += pattern[n];
            int narrowCount = pattern.Length - wideCount;
            float barsWidth = dxgcqa * (narrowCount + wideCount * dxgcpw);
            float barX = 0f;
            float textX = 0f;
            int alignment = dxgcpz;
            // Only the narrower item is shifted. With a 50-unit caption, 30-unit bars and
            // centring, barX becomes (50-30)/2 = 10.
            if (alignment != 0) {
                if (alignment == 2) {
                    if (textWidth > barsWidth) barX = textWidth - barsWidth; else textX = barsWidth - textWidth;
                } else {
                    if (textWidth > barsWidth) barX = (textWidth - barsWidth) / 2f; else textX = (barsWidth - textWidth) / 2f;
                }
            }
            float barY = 0f;
            float textY = 0f;
            if (dxgcps != null) {
                // When dxgcpn is zero or negative, the bars start at y = 0 and the text sits at
                // dxgcpm - dxgcpn. Otherwise the text Y comes from the font call and the bars are
                // moved down by dxgcpn from it.
                if (dxgcpn <= 0f) {
                    textY = dxgcpm - dxgcpn;
                } else {
                    textY = -dxgcps.pahlnb(wwbpct.dulxbi(3), dxgcpx);
                    barY = textY + dxgcpn;
                }
            }
            bool isBar = true;
            if (barBrush != null) page.tmqrhh(barBrush);
            for (int p = 0; p < pattern.Length; p++) {
                float elementWidth = pattern[p] == 0 ? dxgcqa : dxgcqa * dxgcpw;
                // Only bars are filled; spaces just advance x. Each bar is narrowed by dxgcpv, but
                // the full element width is still added to barX.
                if (isBar) page.gfvdwz(barX, barY, elementWidth - dxgcpv, dxgcpm);
                isBar = !isBar;
                barX += elementWidth;
            }
            page.gfvdwk();
            if (dxgcps != null) {
                if (textBrush != null) page.tmqrhh(textBrush);
                page.gfvdvi();
                page.mwiyhw(dxgcps, dxgcpx);
                page.gfvdxy(textX, textY);
                page.gfvdyd(text);
                page.gfvdwg();
            }
            return xkntwk;
        }
        public override wwbjye xkntwk {
            get {
                float textWidth = 0f;
                float textHeight = 0f;
                string text = dxgcpp;
                if (dxgcpt && dxgcpo) text = rlsqcf(dxgcpp);
                if (!dxgcpy) text = text.Substring(1, text.Length - 2);
                if (dxgcps != null) {
                    // This must mirror the vertical placement in sclhgr so that the reported
                    // height covers the caption on either side.
                    if (dxgcpn > 0f) textHeight = dxgcpn - dxgcps.pahlnb(wwbpct.dulxbi(3), dxgcpx); else textHeight = -dxgcpn + dxgcpx;
                    textWidth = dxgcps.mnmxfu(dxgcpl != null ? dxgcpl : text, dxgcpx);
                }
                string code = dxgcpp;
                if (dxgcpt) code = rlsqcf(dxgcpp);
                byte[] pattern = avjb(code);
                int wideCount = 0;
                for (int h = 0; h < pattern.Length; h++) wideCount += pattern[h];
                int narrowCount = pattern.Length - wideCount;
                // The width is the larger of the bars and the caption, since sclhgr shifts
                // whichever one is narrower within that span.
                float width = Math.Max(dxgcqa * (narrowCount + wideCount * dxgcpw), textWidth);
                float height = dxgcpm + textHeight;
                return new wwbjye(width, height);
            }
        }
    }
}
