/*
 * Renders a digit string as an Interleaved 2 of 5 barcode, either as a bitmap with one pixel per
 * narrow element or as drawing calls on a graphics target scaled by atddis. Both paths keep only
 * the input's digits, can append a weighted check digit, and turn the result into a narrow/wide
 * element sequence with GetBarPattern, where even positions are bars and odd positions are spaces.
 * The vector path also measures and places a caption through atddik. xyrfdw reports the combined
 * size of bars and caption using the same width formula.
 */
using System;
using System.Text;
using System.Drawing;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Draws an Interleaved 2 of 5 barcode.
    /// </summary>
    internal sealed class curalq : curalj
    {
        /// <summary>
        /// The row index is the digit value. Each row holds five elements, two of them 1; a 1 is
        /// drawn wide and a 0 narrow.
        /// </summary>
        private static readonly byte[][] DigitPatterns =
        {
            new byte[] { 0, 0, 1, 1, 0 },
            new byte[] { 1, 0, 0, 0, 1 },
            new byte[] { 0, 1, 0, 0, 1 },
            new byte[] { 1, 1, 0, 0, 0 },
            new byte[] { 0, 0, 1, 0, 1 },
            new byte[] { 1, 0, 1, 0, 0 },
            new byte[] { 0, 1, 1, 0, 0 },
            new byte[] { 0, 0, 0, 1, 1 },
            new byte[] { 1, 0, 0, 1, 0 },
            new byte[] { 0, 1, 0, 1, 0 },
        };

        public curalq()
        {
            #region set_default_value

            atddis = curcik.emplcx(122);
            atddio = 2;
            atddik = curalu.rqslxw(curcin.empldf("", 58364), curcin.empldf("", 60762), false);
            atddip = curcik.emplcx(17);
            // The caption offset starts equal to atddip, and the bar height starts at three times
            // atddip.
            atddif = atddip;
            atddie = atddip * 3;
            atddir = 1;
            atddil = false;
            atddig = false;
            #endregion
        }

        public override Image xnvtcx(Color _forecolor, Color _backcolor)
        {
            // Non-digits are dropped first. After the optional check digit is appended, the digit
            // count must be even or GetBarPattern throws.
            var _text = GetDigits(atddih);
            if (atddil)
                _text = $"{_text}{GetCheckDigit(_text)}";

            var wide = (int)atddio;
            // Each digit adds three narrow and two wide elements, plus four narrow start elements
            // and a wide-narrow-narrow stop. With wide 2 and "1234": 4*7 + 6 + 2 = 36 pixels.
            var bmp_width = _text.Length * (3 + 2 * wide) + 6 + wide;
            var pixelindex = GetBarPattern(_text);
            var bmp_height = (int)atddie;

            var bitmap = new Bitmap(bmp_width, bmp_height);
            int x = 0, y = 0;

            for (; y < bmp_height; y++)
            {
                x = 0;
                // Elements alternate starting with a bar, so even indices get the fore color and
                // odd ones the back color; every row is painted identically.
                var IsColor = true;
                for (int j = 0; j < pixelindex.Length; j++)
                {
                    var pixel = pixelindex[j] == 0 ? 1 : wide;

                    var c = (IsColor) ? _forecolor : _backcolor;

                    for (int k = 0; k < pixel; k++)
                        bitmap.SetPixel(x++, y, c);

                    IsColor = !IsColor;
                }
            }

            return bitmap;
        }

        public static byte[] GetBarPattern(string text)
        {
            text = GetDigits(text);
            // Digits are interleaved in pairs, so an odd count would leave the last digit without
            // a partner.
            if ((text.Length & 1) != 0)
                throw new System.ArgumentException("parameter length must be even numbers.");

            // The array holds four start elements, five per digit and three stop elements.
            var pixels = new byte[text.Length * 5 + 7];
            var index = 0;
            for (int s = 0; s < 4; s++)
                pixels[index++] = (byte)0;

            var len = text.Length / 2;
            for (int i = 0; i < len; i++)
            {
                var first = text[i * 2] - '0';
                var second = text[i * 2 + 1] - '0';
                var h1 = DigitPatterns[first];
                var h2 = DigitPatterns[second];
                for (int j = 0; j < 5; j++)
                {
                    // The first digit of a pair fills the even (bar) positions and the second
                    // fills the odd (space) positions.
                    pixels[index++] = h1[j];
                    pixels[index++] = h2[j];
                }
            }
            // The stop pattern is wide bar, narrow space, narrow bar.
            pixels[index++] = (byte)1;
            pixels[index++] = (byte)0;
            pixels[index++] = (byte)0;

            return pixels;
        }


        public static char GetCheckDigit(string text)
        {
            // Weights alternate 3, 1, 3, ... from the rightmost digit, and XOR with 2 toggles
            // between 3 and 1. For "1234": 4*3 + 3 + 2*3 + 1 = 22, and (10 - 2) % 10 gives '8'.
            // The outer modulo turns a sum ending in 0 into '0'. Characters are not filtered here,
            // so callers pass digits only.
            int weight = 3;
            int sum = 0;
            for (var i = text.Length - 1; i >= 0; i--)
            {
                var c = text[i] - '0';
                sum += weight * c;
                weight ^= 2;
            }

            return (char)((10 - sum % 10) % 10 + '0');
        }

        public static string GetDigits(string text)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                var ch = text[i];
                if ((ch >= '0') && (ch <= '9'))
                    sb.Append(ch);
            }
            return sb.ToString();

        }

        public override curagj xnvtcy(curanr g, curaew uirect, curaew clip)
        {
            float textWidth = 0;
            var _text = atddih;

            if (atddik != null)
            {
                if (atddil && atddig)
                    _text = $"{_text}{GetCheckDigit(GetDigits(_text))}";

                // A non-null atddid replaces the caption text entirely, including any check digit.
                _text = atddid ?? _text;
                textWidth = atddik.rqslyn(_text, atddip);
            }

            var _data = GetDigits(atddih);
            if (atddil)
                _data = $"{_data}{GetCheckDigit(_data)}";

            // This is the same width as the bitmap path, with every narrow unit scaled by atddis.
            var _width = _data.Length * (3 * atddis + 2 * atddis * atddio) + (6 + atddio) * atddis;

            float x = 0, textX = 0;
            var align = atddir;
            // atddir 0 leaves bars and caption at x 0. A value of 2 shifts the narrower of the two
            // so it ends flush with the wider, and any other value centres the narrower one.
            if (align != 0)
            {
                if (align == 2)
                {
                    if (textWidth > _width)
                        x = textWidth - _width;
                    else
                        textX = _width - textWidth;
                }
                else if (textWidth > _width)
                {
                    x = (textWidth - _width) / 2;
                }
                else
                {
                    textX = (_width - textWidth) / 2;
                }
            }

            float _barY, _textY;

            _barY = 0;
            _textY = 0;

            if (atddik != null)
            {
                // With atddif at zero or below, the bars start at 0 and the caption goes at atddie
                // - atddif. Otherwise the caption goes at minus tmfdrf(3, atddip) and the bars sit
                // atddif below it.
                if (atddif <= 0)
                {
                    _textY = atddie - atddif;
                }
                else
                {
                    _textY = -atddik.tmfdrf(3, atddip);
                    _barY = _textY + atddif;
                }
            }

            byte[] pixelindex = GetBarPattern(_data);
            bool IsColor = true;

            if (null != uirect)
                g.xkpcof(uirect);

            for (int j = 0; j < pixelindex.Length; j++)
            {
                // Only bar elements are drawn, each narrowed by atddin; spaces just advance x.
                var pixel = pixelindex[j] == 0 ? atddis : atddis * atddio;

                if (IsColor)
                    g.xkpclw(x, _barY, pixel - atddin, atddie);

                IsColor = !IsColor;

                x += pixel;
            }

            g.xkpclh();
            // Without atddik no caption is drawn, and only the size is returned.
            if (atddik == null)
                return xyrfdw;
            if (clip != null)
                g.xkpcof(clip);

            g.xkpckf();
            g.xkpcnj(atddik, atddip);
            g.xkpcmv(textX, _textY);
            g.xkpcna(_text);
            g.xkpcld();

            return xyrfdw;
        }

        public override curagj xyrfdw
        {
            get
            {
                float x = 0, y = 0;

                if (atddik != null)
                {
                    // The extra height mirrors the vertical placement chosen in xnvtcy.
                    if (atddif > 0)
                        y = atddif - atddik.tmfdrf(3, atddip);
                    else
                        y = -atddif + atddip;

                    var _text = atddih;
                    if (atddil && atddig)
                        _text = $"{_text}{GetCheckDigit(GetDigits(_text))}";

                    x = atddik.rqslyn(atddid ?? _text, atddip);
                }

                var _width = GetDigits(atddih).Length;

                if (atddil)
                    _width++;

                // The overall width is the larger of the bar width and the caption width.
                var textWidth = Math.Max(_width * (3 * atddis + 2 * atddis * atddio) + (6 + atddio) * atddis, x);
                var textHeight = atddie + y;

                return new curagj(textWidth, textHeight);
            }
        }
    }
}
