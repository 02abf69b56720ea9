/*
 * Draws a numeric barcode, either as a bitmap or through a drawing surface passed in, and reports
 * the size that drawing needs. Input is stripped to digits by avkp, can get a check digit from
 * avko, and is turned by pdfxcu into a sequence of narrow or wide elements that both renderers
 * walk, alternating bar and space. The layout in wxjvcf and the size in vdqrnv use the same width
 * formula and the same text rules, so a change to one must be matched in the other.
 */
using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal class Builder : ofosnt
    {
        /// <summary>
        /// Indexed by digit value; each row gives five element widths, nonzero meaning wide, and
        /// every row has exactly two nonzero entries.
        /// </summary>
        private static readonly byte[][] _Value = new byte[][] {

            new byte[] {0,0,1,1,0},
            new byte[] {1,0,0,0,1},
            new byte[] {0,1,0,0,1},
            new byte[] {1,1,0,0,0},
            new byte[] {0,0,1,0,1},
            new byte[] {1,0,1,0,0},
            new byte[] {0,1,1,0,0},
            new byte[] {0,0,0,1,1},
            new byte[] {1,0,0,1,0},
            new byte[] {0,1,0,1,0},
        };
        public Builder()
        {
            hvyvbl = ofoxdg.aycs(121);
            hvyvbh = 2f;
            hvyvbd = ofosoe.hmwpgb(ofoxdf.ryfcoj(292539), ofoxdf.ryfcoj(292529), false);
            hvyvbi = ofoxdg.aycs(16);
            hvyvay = hvyvbi;
            // Bar height defaults to three times hvyvbi, and the text offset hvyvay to hvyvbi.
            hvyvax = hvyvbi * 3f;
            // With hvyvbk at 1, wxjvcf centres the narrower of bars and text.
            hvyvbk = 1;
            hvyvbe = false;
            hvyvaz = false;
        }
        public override System.Drawing.Image wxjvce(System.Drawing.Color amet, System.Drawing.Color a)
        {
            string data = avkp(hvyvba);
            if (hvyvbe)
                data = data + avko(data).ToString();

            int wideWidth = (int)hvyvbh;
            // Each digit adds two wide and three narrow elements, and the framing adds six narrow
            // plus one wide; with wideWidth 2 and "12" this gives 2*7+6+2 = 22 pixels.
            int width = data.Length * (3 + 2 * wideWidth) + 6 + wideWidth;
            // pdfxcu throws when the digit count, check digit included, is odd.
            byte[] bars = pdfxcu(data);
            int height = (int)hvyvax;
            var result = new System.Drawing.Bitmap(width, height);

            for (int y = 0; y < height; y++)
            {
                // Elements alternate starting with a bar, so bars take colour amet and spaces
                // colour a.
                bool isBar = true;
                int x = 0;
                for (int k = 0; k < bars.Length; k++)
                {
                    // hvyvbh is truncated to an int, so a fractional wide ratio draws narrower
                    // than wxjvcf lays out.
                    int len = bars[k] != 0 ? wideWidth : 1;
                    System.Drawing.Color fillcolor = isBar ? amet : a;
                    isBar = !isBar;
                    for (int n = 0; n < len; n++)
                    {
                        result.SetPixel(x++, y, fillcolor);
                    }
                }
            }
            return result;
        }
        public static byte[] pdfxcu(string lzk)
        {
            lzk = avkp(lzk);
            if ((lzk.Length & 1) != 0)
                throw new ArgumentException(ofoxdf.ryfcoj(292489));

            // Four leading narrow elements, five per digit and three trailing ones: "12" gives 17
            // entries.
            var result = new byte[lzk.Length * 5 + 7];
            int j = 0;
            for (int i = 0; i < 4; i++)
            {
                result[j++] = 0;
            }
            for (int i = 0; i < lzk.Length / 2; i++)
            {
                // The first digit of each pair sets the widths of the bars and the second those of
                // the spaces, because they are written interleaved.
                var f1 = _Value[lzk[i * 2] - '0'];
                var f2 = _Value[lzk[i * 2 + 1] - '0'];

                for (int k = 0; k < 5; k++)
                {
                    result[j++] = f1[k];
                    result[j++] = f2[k];
                }
            }
            // The closing pattern is one wide element followed by two narrow ones.
            result[j++] = 1;
            result[j++] = 0;
            result[j++] = 0;
            return result;
        }
        public static char avko(string lzl)
        {
            int weight = 3;
            int sum = 0;
            // Weights run 3, 1, 3, … from the rightmost digit, toggled by xor with 2; for "1234"
            // the sum is 12+3+6+1 = 22, so the check digit is '8'.
            for (int i = lzl.Length - 1; i >= 0; i--)
            {
                int num = lzl[i] - '0';
                sum += weight * num;
                weight ^= 2;
            }
            return (char)((10 - sum % 10) % 10 + '0');
        }
        public static string avkp(string lzm)
        {
            // Drops every non-digit character, which keeps the indexes into _Value in the range 0
            // to 9.
            System.Text.StringBuilder beaker = new System.Text.StringBuilder();
            foreach (var c in lzm)
            {
                if (c >= '0' && c <= '9')
                    beaker.Append(c);
            }
            return beaker.ToString();
        }
        public override ofosit wxjvcf(ofosqb amfb, ofoshg a, ofoshg b)
        {
            string text = hvyvba;
            float textWidth = 0f;
            if (hvyvbd != null)
            {
                // The check digit is shown in the text only when both hvyvbe and hvyvaz are set,
                // and hvyvaw replaces the whole text when present.
                if (hvyvbe && hvyvaz)
                    text += avko(avkp(text)).ToString();
                text = hvyvaw != null ? hvyvaw : text;
                textWidth = hvyvbd.hmwpgd(text, hvyvbi);
            }

            string data = avkp(hvyvba);
            if (hvyvbe)
                data += avko(data).ToString();
            // Same formula as the bitmap width, scaled by the module width hvyvbl.
            float barcodeWidth = data.Length * (3f * hvyvbl + 2f * hvyvbl * hvyvbh) + (6f + hvyvbh) * hvyvbl;

            float barX = 0f;
            float textX = 0f;
            int alignment = hvyvbk;
            if (alignment != 0)
            {
                // Mode 2 moves the narrower of bars and text right by the full difference; any
                // other nonzero mode moves it by half.
                if (alignment == 2)
                {
                    if (textWidth > barcodeWidth) barX = textWidth - barcodeWidth;
                    else textX = barcodeWidth - textWidth;
                }
                else
                {
                    if (textWidth > barcodeWidth) barX = (textWidth - barcodeWidth) / 2f;
                    else textX = (barcodeWidth - textWidth) / 2f;
                }
            }

            float barY = 0f;
            float textY = 0f;
            if (hvyvbd != null)
            {
                // A non-positive hvyvay puts the text below the bars; a positive one puts it above
                // and moves the bars down by hvyvay.
                if (hvyvay <= 0f)
                {
                    textY = hvyvax - hvyvay;
                }
                else
                {
                    textY = -hvyvbd.rieihb(3, hvyvbi);
                    barY = textY + hvyvay;
                }
            }

            byte[] bars = pdfxcu(data);
            bool isBar = true;
            if (a != null)
                amfb.uxmwyv(a);
            for (int o = 0; o < bars.Length; o++)
            {
                float width = bars[o] != 0 ? hvyvbl * hvyvbh : hvyvbl;
                if (isBar)
                    amfb.soklaz(barX, barY, width - hvyvbg, hvyvax);
                isBar = !isBar;
                barX += width;
            }
            amfb.soklak();

            if (hvyvbd == null)
                return vdqrnv;

            if (b != null)
                amfb.uxmwyv(b);
            amfb.sokkzi();
            amfb.uxmwys(hvyvbd, hvyvbi);
            amfb.soklby(textX, textY);
            amfb.soklcd(text);
            amfb.soklag();
            return vdqrnv;
        }
        public override ofosit vdqrnv
        {
            get
            {
                float textWidth = 0f;
                float textHeight = 0f;
                if (hvyvbd != null)
                {
                    if (hvyvay > 0f)
                        textHeight = hvyvay - hvyvbd.rieihb(3, hvyvbi);
                    else
                        textHeight = -hvyvay + hvyvbi;

                    string text = hvyvba;
                    if (hvyvbe && hvyvaz)
                        text = text + avko(avkp(text)).ToString();
                    textWidth = hvyvbd.hmwpgd(hvyvaw != null ? hvyvaw : text, hvyvbi);
                }

                int length = avkp(hvyvba).Length;
                if (hvyvbe)
                    length += 1;

                // Width is the larger of bars and text; height adds the text band, computed in the
                // same way as the placement in wxjvcf.
                float width = Math.Max(length * (3f * hvyvbl + 2f * hvyvbl * hvyvbh) + (6f + hvyvbh) * hvyvbl, textWidth);
                float height = hvyvax + textHeight;
                return new ofosit(width, height);
            }
        }
    }
}
