/*
 * Encodes digit strings as a two-width barcode and renders it either as a bitmap or as vector
 * drawing calls with an optional caption. Input text is first reduced to its digits, optionally
 * extended with a weighted check digit, and then expanded by nfkmhv into a sequence of narrow and
 * wide elements that alternate bar and space. Both renderers and the wrwhdy size property rebuild
 * the digit string the same way, so their widths agree.
 */
using System;
using System.Drawing;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class tmkztp : tmkzti
    {
        /// <summary>
        /// Indexed by digit value; each entry holds five flags, where 0 marks a narrow element and
        /// 1 a wide one.
        /// </summary>
        private static readonly byte[][] digitPatterns;

        static tmkztp()
        {
            digitPatterns = new byte[10][];
            digitPatterns[0] = new byte[] { 0, 0, 1, 1, 0 };
            digitPatterns[1] = new byte[] { 1, 0, 0, 0, 1 };
            digitPatterns[2] = new byte[] { 0, 1, 0, 0, 1 };
            digitPatterns[3] = new byte[] { 1, 1, 0, 0, 0 };
            digitPatterns[4] = new byte[] { 0, 0, 1, 0, 1 };
            digitPatterns[5] = new byte[] { 1, 0, 1, 0, 0 };
            digitPatterns[6] = new byte[] { 0, 1, 1, 0, 0 };
            digitPatterns[7] = new byte[] { 0, 0, 0, 1, 1 };
            digitPatterns[8] = new byte[] { 1, 0, 0, 1, 0 };
            digitPatterns[9] = new byte[] { 0, 1, 0, 1, 0 };
        }

        public tmkztp()
        {
            // Defaults: wide-to-narrow ratio 2, no check digit, alignment mode 1, and a bar height
            // of three times ciyfzg.
            this.ciyfzj = tmless.cilcdx(122);
            ciyfzf = 2f;
            ciyfzb = tmkztt.csypre(tmlesr.cilcds(498902), tmlesr.cilcds(498904), false);
            ciyfzc = false;
            ciyfzi = 1;
            ciyfzg = tmless.cilcdx(17);
            ciyfyw = ciyfzg;
            ciyfyv = ciyfzg * 3f;
            ciyfyx = false;
        }

        /// <summary>
        /// Draws one pixel per narrow unit and ratio pixels per wide unit, repeating the same row
        /// for every line of the height. A fractional ratio is truncated here, so 2.5 draws as 2.
        /// </summary>
        public override Image sandmu(Color chzu, Color chzv)
        {
            string text = nfkmhx(ciyfyy);
            if (ciyfzc)
            {
                text = text + nfkmhw(text).ToString();
            }

            int wideWidth = (int)ciyfzf;
            // Allots 3 narrow and 2 wide units per digit, plus 6 narrow and 1 wide for the start
            // and stop. With ratio 2, "1234" gives 4*7+6+2 = 36 pixels.
            int width = text.Length * (3 + 2 * wideWidth) + 6 + wideWidth;
            byte[] modules = nfkmhv(text);
            int height = (int)ciyfyv;
            Bitmap bitmap = new Bitmap(width, height);
            for (int row = 0; row < height; row++)
            {
                // Elements alternate starting with a bar, so the first color is chzu.
                bool isBar = true;
                int column = 0;
                for (int index = 0; index < modules.Length; index++)
                {
                    int moduleWidth = modules[index] == 0 ? 1 : wideWidth;
                    Color color = isBar ? chzu : chzv;
                    isBar = !isBar;
                    for (int pixel = 0; pixel < moduleWidth; pixel++)
                    {
                        bitmap.SetPixel(column++, row, color);
                    }
                }
            }

            return bitmap;
        }

        /// <summary>
        /// Builds 4 start elements, then 5 bar/space pairs per digit pair, then 3 stop elements.
        /// "1234" gives 4+20+3 = 27 elements.
        /// </summary>
        public static byte[] nfkmhv(string agkn)
        {
            agkn = nfkmhx(agkn);
            // Digits are consumed in pairs, so an odd count, including one that turns odd after
            // stripping, is rejected.
            if ((agkn.Length & 1) != 0)
            {
                throw new ArgumentException(tmlesr.cilcds(498880));
            }

            byte[] modules = new byte[agkn.Length * 5 + 7];
            int position = 0;
            modules[position++] = 0;
            modules[position++] = 0;
            modules[position++] = 0;
            modules[position++] = 0;

            int pairCount = agkn.Length / 2;
            for (int pair = 0; pair < pairCount; pair++)
            {
                // The first digit of a pair sets the bar widths and the second digit sets the
                // interleaved space widths.
                byte[] bars = digitPatterns[agkn[pair * 2] - '0'];
                byte[] spaces = digitPatterns[agkn[pair * 2 + 1] - '0'];
                for (int i = 0; i < 5; i++)
                {
                    modules[position++] = bars[i];
                    modules[position++] = spaces[i];
                }
            }

            modules[position++] = 1;
            modules[position++] = 0;
            modules[position++] = 0;
            return modules;
        }

        /// <summary>
        /// Weights digits 3,1,3,… from the rightmost one. For "1234": 4*3+3*1+2*3+1*1 = 22, and
        /// (10-2)%10 = 8 gives '8'. The outer %10 maps a sum ending in 0 to '0' rather than 10.
        /// </summary>
        public static char nfkmhw(string agko)
        {
            int weight = 3;
            int sum = 0;
            for (int index = agko.Length - 1; index >= 0; index--)
            {
                int digit = agko[index] - '0';
                sum += weight * digit;
                // Toggles the weight between 3 and 1.
                weight ^= 2;
            }

            return (char)((10 - sum % 10) % 10 + '0');
        }

        /// <summary>
        /// Keeps only the characters '0'–'9', so an input without digits yields an empty string.
        /// </summary>
        public static string nfkmhx(string agkp)
        {
            var rlmhvl = new StringBuilder();
            for (int index = 0; index < agkp.Length; index++)
            {
                char character = agkp[index];
                if (character > '9' || character < '0')
                {
                    continue;
                }

                rlmhvl.Append(character);
            }

            return rlmhvl.ToString();
        }

        /// <summary>
        /// Draws the bars through ciaq, then the caption, and returns the same size that wrwhdy
        /// reports.
        /// </summary>
        public override tmkzoi sandmv(tmkzvq ciaq, tmkzmv ciar, tmkzmv cias)
        {
            string caption = ciyfyy;
            float captionWidth = tmless.cilcdx(1);
            if (ciyfzb != null)
            {
                if (ciyfzc && ciyfyx)
                {
                    caption = caption + nfkmhw(nfkmhx(caption)).ToString();
                }

                // ciyfyu, when set, replaces the caption entirely, including any appended check
                // digit.
                caption = ciyfyu != null ? ciyfyu : caption;
                captionWidth = ciyfzb.csyprv(caption, ciyfzg);
            }

            string digits = nfkmhx(ciyfyy);
            if (ciyfzc)
            {
                digits = digits + nfkmhw(digits).ToString();
            }

            // Same unit count as the bitmap width, scaled by the module width ciyfzj and without
            // truncating the ratio.
            float barcodeWidth = digits.Length * (3f * ciyfzj + 2f * ciyfzj * ciyfzf) + (6f + ciyfzf) * ciyfzj;

            float barX = tmless.cilcdx(1);
            float textX = tmless.cilcdx(1);
            int alignment = ciyfzi;
            // Mode 0 keeps both at the start, mode 2 shifts the narrower of bars and caption to
            // the right edge, and any other mode centers it.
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
                        textX = barcodeWidth - captionWidth;
                    }
                }
                else if (captionWidth > barcodeWidth)
                {
                    barX = (captionWidth - barcodeWidth) / 2f;
                }
                else
                {
                    textX = (barcodeWidth - captionWidth) / 2f;
                }
            }

            float barY = tmless.cilcdx(1);
            float textY = tmless.cilcdx(1);
            if (ciyfzb != null)
            {
                // Depending on ciyfyw, the caption is placed either at the bottom, offset from the
                // bar height, or above the bars, with the bars pushed down by ciyfyw.
                if (ciyfyw <= tmless.cilcdx(1))
                {
                    textY = ciyfyv - ciyfyw;
                }
                else
                {
                    textY = -ciyfzb.uceyyl(3, ciyfzg);
                    barY = textY + ciyfyw;
                }
            }

            byte[] modules = nfkmhv(digits);
            bool isBar = true;
            if (ciar != null)
            {
                ciaq.vnivmt(ciar);
            }

            for (int index = 0; index < modules.Length; index++)
            {
                // Only bars are filled, each narrowed by ciyfze, while spaces just advance barX.
                float moduleWidth = modules[index] == 0 ? ciyfzj : ciyfzj * ciyfzf;
                if (isBar)
                {
                    ciaq.vnivkk(barX, barY, moduleWidth - ciyfze, ciyfyv);
                }

                isBar = !isBar;
                barX += moduleWidth;
            }

            ciaq.vnivjv();
            if (ciyfzb != null)
            {
                if (cias != null)
                {
                    ciaq.vnivmt(cias);
                }

                ciaq.vnivit();
                ciaq.vnivlx(ciyfzb, ciyfzg);
                ciaq.vnivlj(textX, textY);
                ciaq.vnivlo(caption);
                ciaq.vnivjr();
            }

            return wrwhdy;
        }

        public override tmkzoi wrwhdy
        {
            get
            {
                // Width is the larger of the barcode and caption widths, and height is the bar
                // height plus the caption band.
                float captionWidth = tmless.cilcdx(1);
                float captionHeight = tmless.cilcdx(1);
                if (ciyfzb != null)
                {
                    if (ciyfyw > tmless.cilcdx(1))
                    {
                        captionHeight = ciyfyw - ciyfzb.uceyyl(3, ciyfzg);
                    }
                    else
                    {
                        captionHeight = -ciyfyw + ciyfzg;
                    }

                    string caption = ciyfyy;
                    if (ciyfzc && ciyfyx)
                    {
                        caption = caption + nfkmhw(nfkmhx(caption)).ToString();
                    }

                    captionWidth = ciyfzb.csyprv(ciyfyu != null ? ciyfyu : caption, ciyfzg);
                }

                int digitCount = nfkmhx(ciyfyy).Length;
                if (ciyfzc)
                {
                    // The check digit adds one digit to the width computation, matching what the
                    // renderers append.
                    digitCount += 1;
                }

                float width = Math.Max(digitCount * (3f * ciyfzj + 2f * ciyfzj * ciyfzf) + (6f + ciyfzf) * ciyfzj, captionWidth);
                float height = ciyfyv + captionHeight;
                return new tmkzoi(width, height);
            }
        }
    }
}
