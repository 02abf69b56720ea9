/*
 * Builds a font description from a parsed metrics object and exposes glyph lookup and advance
 * widths per character. Each constructor sets the shared metrics field and an encoding value, then
 * calls Init. Init copies vertical metrics into base-class fields, chooses ascent, descent and
 * line spacing, and fills CharWidths for each single-byte code. GetGlyphIndex maps a character to
 * a glyph through a segmented range table, and GetWidth turns a glyph into a scaled advance. Init
 * must run after metrics is assigned, because every step reads it.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class jbzacu : jbzacp
    {
        internal jbzacv metrics;
        /// <summary>
        /// One scaled advance per byte code, filled by Init; the index is the byte value, not the
        /// glyph index.
        /// </summary>
        public int[] CharWidths;

        /// <summary>
        /// Parses metrics from the afm bytes. When enc contains a marker and the metrics carry a
        /// non-empty name, enc is rebuilt from an optional prefix, a separator, that name and, if
        /// present, a second part.
        /// </summary>
        internal jbzacu(string path, string enc, byte[] afm) : base(path)
        {
            try
            {
                metrics = new jbzacv(afm, enc);
                if (enc.Contains(jbzaiz.upnwfu("", 59298)))
                    if (metrics.roywmi != null && metrics.roywmi.pqjtbt.Length > 0)
                    {
                        string prefix = string.Empty;
                        // The prefix is kept only when the marker character sits at one fixed
                        // position; Substring then keeps exactly the text before it.
                        if (enc.IndexOf((char)jbzaiw.upnwfu(100)) == jbzaiw.upnwfu(34))
                            prefix = enc.Substring(jbzaiw.upnwfu(0), jbzaiw.upnwfu(34));
                        enc = string.Concat(prefix, jbzaiz.upnwfu("", 58312), metrics.roywmi.pqjtbt);
                        if (metrics.roywmi.pqjtbu.Length > 0)
                            enc = string.Concat(enc, jbzaiz.upnwfu("", 57708), metrics.roywmi.pqjtbu);
                    }
                fvmdxr = enc;
                Init();
            }
            catch (Exception)
            {
                // Exceptions reach the caller unchanged.
                GetType(); throw;
            }
        }

        /// <summary>
        /// Reuses metrics already held by ps instead of parsing bytes.
        /// </summary>
        public jbzacu(string path, jbzafw ps) : base(path)
        {
            try
            {
                metrics = ps.clgigq.ptaeme;
                fvmdxr = ps.clgigu;
                Init();
            }
            catch (Exception)
            {
                GetType(); throw;
            }
        }

        /// <summary>
        /// Takes ready metrics directly; fonts and fs are not read here.
        /// </summary>
        public jbzacu(string path, string enc, jbzaem fonts, jbzacv afm, jbzafj fs) : base(path)
        {
            metrics = afm;
            fvmdxr = enc;
            Init();
        }

        private void Init()
        {
            fvmdxq = metrics.roywmo.pqjtdk;
            fvmdye = metrics.roywmk.pqjszt;
            fvmdyg = metrics.roywmk.pqjszu;
            fvmdyd = metrics.roywmk.pqjszv;
            fvmdyf = metrics.roywmk.pqjszw;
            fvmdxz = metrics.roywmo.pqjtdl;
            fvmdya = metrics.roywmo.pqjtdm;
            fvmdxx = metrics.roywmn.pqjtcm;
            fvmdxy = metrics.roywmn.pqjtcl;
            fvmdxw = jbzaiw.upnwfu(0);
            fvmdyb = metrics.roywmk.pqjszq;

            // Typo values count as absent only when ascender, descender and line gap are all zero.
            // They are used only when a flag bit is also set.
            bool noTypoMetrics = metrics.roywmn.pqjtcx == 0 && metrics.roywmn.pqjtcy == 0 && metrics.roywmn.pqjtcz == jbzaiw.upnwfu(0);
            bool useTypoMetrics = (metrics.roywmn.pqjtcu & jbzaiw.upnwfu(67)) != 0;
            if (!noTypoMetrics && useTypoMetrics)
            {
                int typoAscender = metrics.roywmn.pqjtcx, typoDescender = metrics.roywmn.pqjtcy, typoLineGap = metrics.roywmn.pqjtcz;
                // The line gap is folded into the ascent. For example, ascender 800, descender
                // -200 and gap 100 give ascent 900, descent 200 and line spacing 1100.
                fvmdxq = typoAscender + typoLineGap;
                fvmdxs = -typoDescender;
                fvmdxv = typoAscender + typoLineGap - typoDescender;
            }
            else
            {
                int ascender = metrics.roywml.pqjtac;
                int descender = System.Math.Abs(metrics.roywml.pqjtad);
                int lineGap = System.Math.Max((short)jbzaiw.upnwfu(0), metrics.roywml.pqjtae);
                // With typo values present but unflagged, the win values set ascent and descent.
                // For example, ascender 900, descender 300, gap 0 and win 1000/300 give a line
                // spacing of max(1200, 1300) = 1300.
                if (!noTypoMetrics)
                {
                    int winAscent = metrics.roywmn.pqjtda;
                    int winDescent = System.Math.Abs((int)metrics.roywmn.pqjtdb);
                    fvmdxq = winAscent;
                    fvmdxs = winDescent;
                    fvmdxv = System.Math.Max(lineGap + ascender + descender, winAscent + winDescent);
                }
                else
                {
                    fvmdxq = ascender;
                    fvmdxs = descender;
                    fvmdxv = ascender + descender + lineGap;
                }
            }

            int height = fvmdxq + fvmdxs;
            // Whatever the line spacing leaves beyond ascent plus descent becomes extra leading;
            // in both examples above it is 0.
            fvmdxu = fvmdxv - height;
            // A table value is taken only when the table version reaches a threshold and the value
            // is nonzero; otherwise the ascent, or a scaled ascent, serves as the fallback.
            if (metrics.roywmn.pqjszi >= jbzaiw.upnwfu(5) && metrics.roywmn.pqjtdf != 0)
                fvmdxr = (int)metrics.roywmn.pqjtdf;
            else
                fvmdxr = fvmdxq;
            if (metrics.roywmn.pqjszi >= jbzaiw.upnwfu(5) && metrics.roywmn.pqjtde != 0)
                fvmdyc = metrics.roywmn.pqjtde;
            else
                fvmdyc = (int)(jbzaiw.yyt(157) * fvmdxq);

            var encoding = jbyzyd.wfwsdo;
            byte[] b = new byte[jbzaiw.upnwfu(18)];
            bool settingsAbsolute = metrics.roywme.pqjszk;
            CharWidths = new int[jbzaiw.upnwfu(18)];
            // Each pass writes byte i into b and decodes only that byte. A decoded character that
            // differs from the raw code replaces it, and the absolute setting ORs masked bits from
            // a metrics field in before the glyph lookup.
            for (int i = jbzaiw.upnwfu(0); i < jbzaiw.upnwfu(18); i += jbzaiw.upnwfu(1))
            {
                b[i] = (byte)i;
                char c = (char)i;
                string s = encoding.GetString(b, i, jbzaiw.upnwfu(1));
                if (s.Length > 0 && s[jbzaiw.upnwfu(0)] != c)
                    c = s[jbzaiw.upnwfu(0)];
                if (settingsAbsolute)
                    c = (char)(c | metrics.roywmn.pqjtcv & jbzaiw.upnwfu(174));
                int glyph = GetGlyphIndex(c);
                CharWidths[i] = GetWidth(glyph);
            }
        }

        /// <summary>
        /// Rescales a font-unit value by a fixed factor over unitsPerEm, rounding to the nearest
        /// integer.
        /// </summary>
        internal int ScaleToTextSpace(double value) => (int)System.Math.Round(value * jbzaiw.yyt(154) / metrics.roywmk.pqjszq);

        public int GetGlyphIndex(char c)
        {
            try
            {
                jbzada map = metrics.roywme.pqjszl;
                int segCount = map.pqjsyy / jbzaiw.upnwfu(5);
                int segment = jbzaiw.upnwfu(0);
                // Linear scan for the first segment whose end code is at or above c.
                while (segment < segCount)
                {
                    if (c <= map.pqjszc[segment])
                        break;
                    segment += jbzaiw.upnwfu(1);
                }
                if (c < map.pqjszd[segment])
                    return jbzaiw.upnwfu(0);
                // A zero range offset means the glyph is c plus the segment delta, masked.
                if (map.pqjszf[segment] == 0)
                    return c + map.pqjsze[segment] & jbzaiw.upnwfu(164);
                // Otherwise the offset, the distance from the segment start and the segments
                // remaining locate an entry in the glyph array; a zero entry means the character
                // is unmapped.
                int index = map.pqjszf[segment] / jbzaiw.upnwfu(5) + (c - map.pqjszd[segment]) - (segCount - segment);
                if (map.pqjszh[index] == 0)
                    return jbzaiw.upnwfu(0);
                return map.pqjszh[index] + map.pqjsze[segment] & jbzaiw.upnwfu(164);
            }
            catch
            {
                GetType(); throw;
            }
        }

        public int GetWidth(int glyph)
        {
            try
            {
                int max = metrics.roywml.pqjtar;
                int unitsPerEm = metrics.roywmk.pqjszq;
                // Glyph numbers past the last width entry reuse the last entry.
                if (glyph >= max) glyph = max - jbzaiw.upnwfu(1);
                int width = metrics.roywmm.pqjtau[glyph].pqjtas;
                // Widths already in the target unit size return unchanged. Other widths are scaled
                // with truncating integer division, so when unitsPerEm is twice the target, a
                // width of 1001 becomes 500.
                if (unitsPerEm == jbzaiw.upnwfu(263))
                    return width;
                return width * jbzaiw.upnwfu(263) / unitsPerEm;
            }
            catch (Exception)
            {
                GetType(); throw;
            }
        }

        /// <summary>
        /// Same clamped lookup as GetWidth, without unit scaling.
        /// </summary>
        public int GetRawWidth(int glyph)
        {
            try
            {
                int max = metrics.roywml.pqjtar;
                if (glyph >= max) glyph = max - jbzaiw.upnwfu(1);
                return metrics.roywmm.pqjtau[glyph].pqjtas;
            }
            catch (Exception)
            {
                GetType(); throw;
            }
        }

        public int GetCharWidth(char c)
        {
            int glyph = GetGlyphIndex(c);
            return GetWidth(glyph);
        }

        /// <summary>
        /// Both flags are read straight from the metrics on each access.
        /// </summary>
        public override bool qhwhmc => metrics.roywmn.cenvwr;

        public override bool qhwhmd => metrics.roywmn.cenvws;
    }
}
