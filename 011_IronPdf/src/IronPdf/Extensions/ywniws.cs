/*
 * Builds a font object's metrics and a per-code table from a parsed font, ywniwt. That font is
 * either parsed from raw bytes, taken from another object, or passed in directly. Each constructor
 * sets nepfpq and the name tkvfxc, then calls LoadMetrics. LoadMetrics copies header values into
 * base fields, picks vertical metrics from one of three sources, and fills nepfpr by decoding each
 * single-byte code, mapping it to a glyph with aoukos and then passing it through aoukou. aoukot
 * and aoukov return a glyph's advance, scaled or raw.
 */
using System;
using System.Text;
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed partial class ywniws : ywniwn
    {
        internal ywniwt nepfpq;

        public int[] nepfpr;

        internal ywniws(string key, string fontName, byte[] fontData)
            : base(key)
        {
            try
            {
                nepfpq = new ywniwt(fontData, fontName);
                // The name is rebuilt only when it contains the marker and the font's btashs table
                // has a non-empty first string.
                if (fontName.Contains(ywnjqk.llstbl("oyJ5", 62648)) && nepfpq.btashs != null && nepfpq.btashs.tqsxoq.Length != 0)
                {
                    string text = string.Empty;
                    // The leading part of the name is kept only when the separator sits exactly at
                    // that index. Otherwise the prefix is empty.
                    if (fontName.IndexOf((char)ywnjqh.llstbb(96)) == ywnjqh.llstbb(5))
                    {
                        text = fontName.Substring(0, ywnjqh.llstbb(5));
                    }
                    fontName = text + ywnjqk.llstbl("fQ18SA", 59086) + nepfpq.btashs.tqsxoq;
                    // The second string and its separator are appended only when the string is
                    // non-empty.
                    if (nepfpq.btashs.tqsxor.Length != 0)
                    {
                        fontName = fontName + ywnjqk.llstbl("JfW312", 61113) + nepfpq.btashs.tqsxor;
                    }
                }
                tkvfxc = fontName;
                LoadMetrics();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public ywniws(string key, ywnizu source)
            : base(key)
        {
            try
            {
                nepfpq = source.fbrqcx.guawlj;
                tkvfxc = source.Name;
                LoadMetrics();
            }
            catch
            {
                throw;
            }
        }

        public ywniws(string key, string fontName, ywniyk style, ywniwt font, ywnizh options)
            : base(key)
        {
            nepfpq = font;
            tkvfxc = fontName;
            LoadMetrics();
        }

        private void LoadMetrics()
        {
            tkvfxe = nepfpq.btashy.tqsxqh;
            tkvfxs = nepfpq.btashu.tqsxmq;
            tkvfxu = nepfpq.btashu.tqsxmr;
            tkvfxn = nepfpq.btashu.tqsxmn;
            tkvfxr = nepfpq.btashu.tqsxms;
            tkvfxt = nepfpq.btashu.tqsxmt;
            tkvfxi = 0;
            tkvfxj = nepfpq.btashx.tqsxpj;
            tkvfxk = nepfpq.btashx.tqsxpi;
            tkvfxl = nepfpq.btashy.tqsxqi;
            tkvfxm = nepfpq.btashy.tqsxqj;
            // These values count as empty only when all three are zero.
            bool typoMetricsEmpty = nepfpq.btashx.tqsxpu == 0 && nepfpq.btashx.tqsxpv == 0 && nepfpq.btashx.tqsxpw == 0;
            // A flag bit in btashx decides whether those three values take priority.
            bool useTypoMetrics = (nepfpq.btashx.tqsxpr & ywnjqh.llstbb(41)) != 0;
            if (!typoMetricsEmpty && useTypoMetrics)
            {
                int typoAscender = nepfpq.btashx.tqsxpu;
                int typoLineGap = nepfpq.btashx.tqsxpw;
                int typoDescender = nepfpq.btashx.tqsxpv;
                // Descent is the negated descender, and the line gap is folded into ascent. For
                // example, 800, 200 and -200 give tkvfwx 1000, tkvfwz 200 and tkvfxh 1200.
                tkvfwz = -typoDescender;
                tkvfwx = typoAscender + typoLineGap;
                tkvfxh = typoAscender + typoLineGap - typoDescender;
            }
            else
            {
                int ascender = nepfpq.btashv.tqsxmz;
                int descender = Math.Abs(nepfpq.btashv.tqsxna);
                short lineGapValue = nepfpq.btashv.tqsxnb;
                // A negative line gap is clamped to zero.
                int lineGap = Math.Max(0, (int)lineGapValue);
                // If the values are present but the flag is off, the win values are used and the
                // total is the larger sum. For example, ascender 900, descender 250, gap 0 and win
                // 1000/300 give max(1150, 1300) = 1300.
                if (!typoMetricsEmpty)
                {
                    int winAscent = nepfpq.btashx.tqsxpx;
                    int winDescent = Math.Abs(nepfpq.btashx.tqsxpy);
                    tkvfwx = winAscent;
                    tkvfwz = winDescent;
                    tkvfxh = Math.Max(lineGap + ascender + descender, winAscent + winDescent);
                }
                else
                {
                    tkvfwx = ascender;
                    tkvfwz = descender;
                    tkvfxh = ascender + descender + lineGap;
                }
            }
            int height = tkvfwx + tkvfwz;
            // The part of the total beyond ascent plus descent, which is 0 in the first example
            // above.
            tkvfxg = tkvfxh - height;
            // The btashx value is used only when the version field reaches the threshold and the
            // value is non-zero. Otherwise it falls back to ascent, and the next line falls back
            // to a fixed multiple of ascent.
            tkvfwy = ((nepfpq.btashx.tqsxmf >= ywnjqh.llstbb(6) && nepfpq.btashx.tqsxqc != 0) ? nepfpq.btashx.tqsxqc : tkvfwx);
            tkvfxq = ((nepfpq.btashx.tqsxmf >= ywnjqh.llstbb(6) && nepfpq.btashx.tqsxqb != 0) ? nepfpq.btashx.tqsxqb : ((int)(ywnjqh.llstbe(164) * tkvfwx)));
            Encoding encoding = ywnisb.hnkgvz;
            byte[] array = new byte[ywnjqh.llstbb(19)];
            bool symbolic = nepfpq.btasho.tqsxmh;
            nepfpr = new int[ywnjqh.llstbb(19)];
            int index = 0;
            while (index < ywnjqh.llstbb(19))
            {
                array[index] = (byte)index;
                char c = (char)index;
                // Only the byte at this index is decoded, so earlier bytes in the array do not
                // affect the result.
                string decoded = encoding.GetString(array, index, 1);
                // An empty decode keeps the raw code as the character.
                if (decoded.Length != 0 && decoded[0] != c)
                {
                    c = decoded[0];
                }
                if (symbolic)
                {
                    // Symbolic fonts OR masked bits from btashx into the code before the glyph
                    // lookup.
                    c = (char)(c | (nepfpq.btashx.tqsxps & ywnjqh.llstbb(1799)));
                }
                int glyph = aoukos(c);
                nepfpr[index] = aoukou(glyph);
                index++;
            }
        }

        internal int aoukor(double value)
        {
            // Converts to units per em with a fixed factor and rounds to the nearest integer.
            return (int)Math.Round(value * ywnjqh.llstbe(161) / nepfpq.btashu.tqsxmn);
        }

        public int aoukos(char character)
        {
            ywniwy mapping;
            try
            {
                mapping = nepfpq.btasho.tqsxmi;
            }
            catch
            {
                throw;
            }
            int segmentCount = mapping.tqsxlv / ywnjqh.llstbb(6);
            int segment;
            // Finds the first segment whose end is at or above the character.
            for (segment = 0; segment < segmentCount; segment++)
            {
                if (character <= mapping.tqsxlz[segment])
                {
                    break;
                }
            }
            // A character below the segment's start has no glyph and returns 0.
            if (character < mapping.tqsxma[segment])
            {
                return 0;
            }
            if (mapping.tqsxmc[segment] == 0)
            {
                // With a zero range offset, the glyph is the character plus the segment delta,
                // masked.
                return (character + mapping.tqsxmb[segment]) & ywnjqh.llstbb(277);
            }
            // Otherwise the scaled range offset, plus the character's distance from the segment
            // start, minus the number of segments from here to the end, gives an index into
            // tqsxme. A zero entry there still means glyph 0.
            int glyphIndex = mapping.tqsxmc[segment] / ywnjqh.llstbb(6) + (character - mapping.tqsxma[segment]) - (segmentCount - segment);
            return (mapping.tqsxme[glyphIndex] == 0) ? 0 : ((mapping.tqsxme[glyphIndex] + mapping.tqsxmb[segment]) & ywnjqh.llstbb(277));
        }

        public double aoukot(int glyph, double size)
        {
            int glyphCount;
            double result;
            try
            {
                glyphCount = nepfpq.btashv.tqsxno;
                // Glyph numbers at or past the count are clamped to the last glyph.
                if (glyph >= glyphCount)
                {
                    glyph = glyphCount - 1;
                }
                int unitsPerEm = nepfpq.btashu.tqsxmn;
                // The advance is scaled by size over units per em. For example, 500 at size 12
                // with 1000 units gives 6.
                result = nepfpq.btashw.tqsxnr[glyph].tqsxnp * size / unitsPerEm;
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }

        public int aoukov(int glyph)
        {
            ushort glyphCount;
            try
            {
                glyphCount = nepfpq.btashv.tqsxno;
                if (glyph >= glyphCount)
                {
                    // Uses the same clamp as aoukot but returns the advance unscaled.
                    glyph = glyphCount - 1;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return nepfpq.btashw.tqsxnr[glyph].tqsxnp;
        }

        public int aoukow(char character)
        {
            int glyph = aoukos(character);
            return aoukou(glyph);
        }

        public override bool tkvfxv => nepfpq.btashx.nmuvlh;

        public override bool tkvfxw => nepfpq.btashx.nmuvli;
    }
}
