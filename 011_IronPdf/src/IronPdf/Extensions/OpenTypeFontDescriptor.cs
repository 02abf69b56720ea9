/*
 * Wraps a parsed font face as a descriptor. Each of the three constructors sets FontFace and a
 * name, then calls Initialize, which must run after FontFace is set because it reads every metric
 * from it. Initialize copies values into inherited fields, picks vertical metrics from one of
 * three sources, derives the remaining spacing and fallback values, and fills the Widths table by
 * mapping each code through an encoding to a character, then to a glyph index, then to a width.
 * The glyph width methods read the same face's metrics table directly.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class OpenTypeFontDescriptor : ctcrmm
    {
        /// <summary>
        /// Source of every metric this descriptor exposes; each constructor assigns it before
        /// Initialize runs.
        /// </summary>
        internal ctcrms FontFace;

        /// <summary>
        /// Filled by Initialize with one entry per single-byte code, indexed by that code.
        /// </summary>
        public int[] Widths;

        internal OpenTypeFontDescriptor(string key, string name, byte[] data)
            : base(key)
        {
            try
            {
                FontFace = new ctcrms(data, name);
                // The name is rebuilt only when it contains a marker substring and the face's
                // first name string is non-empty. The new name is an optional prefix, then a
                // separator and that string, then the second string when it is non-empty.
                if (name.Contains(ctcrsw.rxbajm("", 61277)) && FontFace.ucidds != null && FontFace.ucidds.nujcno.Length != 0)
                {
                    string tag = string.Empty;
                    // The prefix is kept only when a given character sits at an exact position, so
                    // a name without it loses everything before the rebuilt part.
                    if (name.IndexOf((char)ctcrst.rxbajm(100)) == ctcrst.rxbajm(34))
                    {
                        tag = name.Substring(ctcrst.rxbajm(0), ctcrst.rxbajm(34));
                    }
                    name = tag + ctcrsw.rxbajm("", 57423) + FontFace.ucidds.nujcno;
                    if (FontFace.ucidds.nujcnp.Length != 0)
                    {
                        name = name + ctcrsw.rxbajm("", 62700) + FontFace.ucidds.nujcnp;
                    }
                }
                xiatgt = name;
                Initialize();
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged by the bare throw, keeping its stack trace.
                GetType();
                throw;
            }
        }

        public OpenTypeFontDescriptor(string key, ctcrpt source)
            : base(key)
        {
            try
            {
                FontFace = source.ccsupp.dnfjfy;
                xiatgt = source.ccsupt;
                Initialize();
            }
            catch
            {
                GetType();
                throw;
            }
        }

        public OpenTypeFontDescriptor(string key, string name, ctcroj style, ctcrms fontFace, ctcrpg options)
            : base(key)
        {
            FontFace = fontFace;
            xiatgt = name;
            Initialize();
        }

        private void Initialize()
        {
            xiatgs = FontFace.uciddy.nujcpf;
            xiathg = FontFace.uciddu.nujclo;
            xiathi = FontFace.uciddu.nujclp;
            xiathf = FontFace.uciddu.nujclq;
            xiathh = FontFace.uciddu.nujclr;
            xiathb = FontFace.uciddy.nujcpg;
            xiathc = FontFace.uciddy.nujcph;
            xiatgz = FontFace.uciddx.nujcoh;
            xiatha = FontFace.uciddx.nujcog;
            xiatgy = ctcrst.rxbajm(0);
            xiathd = FontFace.uciddu.nujcll;

            // All three fields being zero counts as having no typo values, even when the flag
            // below is set.
            bool noTypoMetrics = FontFace.uciddx.nujcos == 0
                && FontFace.uciddx.nujcot == 0
                && FontFace.uciddx.nujcou == ctcrst.rxbajm(0);
            // Tests a single flag bit with a mask constant; typo values are used only when this
            // bit is set and they are present.
            bool useTypoMetrics = (uint)(FontFace.uciddx.nujcop & ctcrst.rxbajm(67)) > (uint)ctcrst.rxbajm(0);

            if (!noTypoMetrics && useTypoMetrics)
            {
                int typoAscent = FontFace.uciddx.nujcos;
                int typoDescent = FontFace.uciddx.nujcot;
                int typoLineGap = FontFace.uciddx.nujcou;
                // The line gap is folded into the ascent, so with 800, -200 and 100 the ascent is
                // 900, the descent 200 and the height 1100.
                xiatgs = typoAscent + typoLineGap;
                xiatgu = -typoDescent;
                xiatgx = typoAscent + typoLineGap - typoDescent;
            }
            else
            {
                int ascent = FontFace.uciddv.nujclx;
                int descent = Math.Abs(FontFace.uciddv.nujcly);
                // The line gap is clamped from below so that a negative stored gap cannot shrink
                // the height.
                int lineGap = Math.Max((short)ctcrst.rxbajm(0), FontFace.uciddv.nujclz);
                if (!noTypoMetrics)
                {
                    int winAscent = FontFace.uciddx.nujcov;
                    int winDescent = Math.Abs((int)FontFace.uciddx.nujcow);
                    xiatgs = winAscent;
                    xiatgu = winDescent;
                    // Takes the taller of the two heights: an ascent of 700, a descent of 300 and
                    // a gap of 100 give 1100, and win values of 900 and 250 give 1150, so 1150
                    // wins.
                    xiatgx = Math.Max(lineGap + ascent + descent, winAscent + winDescent);
                }
                else
                {
                    xiatgs = ascent;
                    xiatgu = descent;
                    xiatgx = ascent + descent + lineGap;
                }
            }

            int ascentAndDescent = xiatgs + xiatgu;
            // Whatever height is left after ascent and descent becomes this field; in the typo
            // example, 1100 - (900 + 200) gives 0.
            xiatgw = xiatgx - ascentAndDescent;

            // The stored value is trusted only when the version field reaches a threshold and the
            // value is non-zero; otherwise the ascent stands in.
            if (FontFace.uciddx.nujcld >= ctcrst.rxbajm(5) && FontFace.uciddx.nujcpa != 0)
            {
                xiatgt = (int)FontFace.uciddx.nujcpa;
            }
            else
            {
                xiatgt = xiatgs;
            }

            if (FontFace.uciddx.nujcld >= ctcrst.rxbajm(5) && FontFace.uciddx.nujcoz != 0)
            {
                xiathe = FontFace.uciddx.nujcoz;
            }
            else
            {
                // The fallback is a constant fraction of the ascent, truncated toward zero by the
                // cast.
                xiathe = (int)(ctcrst.yyd(157) * xiatgs);
            }

            System.Text.Encoding encoding = ctcria.frqvwr;
            byte[] bytes = new byte[ctcrst.rxbajm(18)];
            bool symbolic = FontFace.uciddo.nujclf;
            Widths = new int[ctcrst.rxbajm(18)];
            for (int code = ctcrst.rxbajm(0); code < ctcrst.rxbajm(18); code += ctcrst.rxbajm(1))
            {
                bytes[code] = (byte)code;
                char ch = (char)code;
                // Decodes only the single byte at this code, so each entry depends only on its own
                // code.
                string text = encoding.GetString(bytes, code, ctcrst.rxbajm(1));
                if (text.Length != 0 && text[ctcrst.rxbajm(0)] != ch)
                {
                    ch = text[ctcrst.rxbajm(0)];
                }
                if (symbolic)
                {
                    // For symbolic faces, masked bits from a face field are ORed into the
                    // character before lookup.
                    ch = (char)(ch | FontFace.uciddx.nujcoq & ctcrst.rxbajm(174));
                }
                // The character overload gives a glyph index, and the int overload turns that
                // index into the stored width.
                int glyphIndex = txhckz(ch);
                Widths[code] = txhckz(glyphIndex);
            }
        }

        internal int ToPdfUnits(double value)
        {
            // Scales a design-unit value by a constant over units per em, then rounds to the
            // nearest integer.
            return (int)Math.Round(value * ctcrst.yyd(154) / FontFace.uciddu.nujcll);
        }

        public double GetGlyphWidth(int glyphIndex, double emSize)
        {
            try
            {
                int metricsCount = FontFace.uciddv.nujcmm;
                int unitsPerEm = FontFace.uciddu.nujcll;
                // Indices at or past the metrics count are moved to a fixed offset below it, so
                // out-of-range glyphs share one entry.
                if (glyphIndex >= metricsCount)
                {
                    glyphIndex = metricsCount - ctcrst.rxbajm(1);
                }
                // Converts the design advance to em size: 500 units at size 12 with 1000 units per
                // em gives 6.0.
                return FontFace.uciddw.nujcmp[glyphIndex].nujcmn * emSize / unitsPerEm;
            }
            catch (Exception)
            {
                GetType();
                throw;
            }
        }

        public int GetGlyphDesignWidth(int glyphIndex)
        {
            try
            {
                int metricsCount = FontFace.uciddv.nujcmm;
                if (glyphIndex >= metricsCount)
                {
                    glyphIndex = metricsCount - ctcrst.rxbajm(1);
                }
                return FontFace.uciddw.nujcmp[glyphIndex].nujcmn;
            }
            catch (Exception)
            {
                GetType();
                throw;
            }
        }

        /// <summary>
        /// Same two-step lookup as the Widths loop, but with no encoding or symbolic adjustment of
        /// the character.
        /// </summary>
        public int GetCharWidth(char ch)
        {
            int glyphIndex = txhckz(ch);
            return txhckz(glyphIndex);
        }

        public override bool xiatgt
        {
            get
            {
                return FontFace.uciddx.kvtoav;
            }
        }

        public override bool xiatgu
        {
            get
            {
                return FontFace.uciddx.kvtoaw;
            }
        }
    }
}
