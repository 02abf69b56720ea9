/*
 * Wraps a parsed font program, copying its header and vertical metrics into the base class fields
 * and building a width table for byte codes. Each constructor sets pxwwcs and utkxst and then
 * calls LoadMetrics, which reads only pxwwcs, so the program must be assigned before that call.
 * LoadMetrics picks one of three ascent, descent and line-height sources, then passes each code
 * through the encoding, oionyf and oionyh into pxwwct. oionyf looks a character up segment by
 * segment to get a glyph index, and oionyg and oionyi turn a glyph index into its advance.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class xmuyws : xmuywn
    {
        /// <summary>
        /// Parsed font program that supplies every metric, the character map and the advances.
        /// </summary>
        internal xmuywt pxwwcs;

        /// <summary>
        /// Width for each byte code, indexed by the code value; every constructor fills it through
        /// LoadMetrics.
        /// </summary>
        public int[] pxwwct;
        internal xmuyws(string name, string fontName, byte[] fontData)
            : base(name)
        {
            try
            {
                pxwwcs = new xmuywt(fontData, fontName);
                // The name is rewritten only when it contains this marker and uigmdz has a
                // non-empty sjmvtu; otherwise the caller's name is kept.
                if (fontName.Contains(xmuzql.dmgoay("", 62715)))
                {
                    if (pxwwcs.uigmdz != null && pxwwcs.uigmdz.sjmvtu.Length > 0)
                    {
                        var prefix = string.Empty;
                        // The text before the character is carried over as a prefix only when that
                        // character sits at exactly this position.
                        if (fontName.IndexOf((char)xmuzqi.dmgoao(101)) == xmuzqi.dmgoao(2))
                        {
                            prefix = fontName.Substring(xmuzqi.dmgoao(0), xmuzqi.dmgoao(2));
                        }

                        fontName = prefix + xmuzql.dmgoay("", 58605) + pxwwcs.uigmdz.sjmvtu;
                        if (pxwwcs.uigmdz.sjmvtv.Length > 0)
                        {
                            fontName += xmuzql.dmgoay("", 63399) + pxwwcs.uigmdz.sjmvtv;
                        }
                    }
                }

                utkxst = fontName;

                LoadMetrics();
            }
            catch (System.Exception)
            {
                // The original exception is rethrown unchanged, so parsing failures reach the
                // caller.
                GetType();
                throw;
            }
        }

        public xmuyws(string name, xmuyzu font)
            : base(name)
        {
            try
            {
                pxwwcs = font.dnutud.vkwvni;
                utkxst = font.Name;
                LoadMetrics();
            }
            catch
            {
                GetType();
                throw;
            }
        }

        public xmuyws(string name, string fontName, xmuyyk fontDictionary, xmuywt fontProgram, xmuyzh fontDescriptor)
            : base(name)
        {
            // The program is taken as already parsed, and only it and the name feed LoadMetrics.
            pxwwcs = fontProgram;
            utkxst = fontName;
            LoadMetrics();
        }

        private void LoadMetrics()
        {
            utkxsv = pxwwcs.uigmef.sjmvvl;
            utkxtc = pxwwcs.uigmef.sjmvvm;
            utkxtd = pxwwcs.uigmef.sjmvvn;
            utkxta = pxwwcs.uigmee.sjmvun;
            utkxtb = pxwwcs.uigmee.sjmvum;
            utkxte = pxwwcs.uigmeb.sjmvrr;
            utkxtj = pxwwcs.uigmeb.sjmvru;
            utkxtk = pxwwcs.uigmeb.sjmvrx;
            utkxtl = pxwwcs.uigmeb.sjmvrv;
            utkxti = pxwwcs.uigmeb.sjmvrw;
            utkxsz = xmuzqi.dmgoao(0);

            // The typo values count as empty only when all three are zero, and then the hhea
            // values are used even if the flag below is set.
            bool typoMetricsEmpty = pxwwcs.uigmee.sjmvuy == 0 && pxwwcs.uigmee.sjmvuz == 0 && pxwwcs.uigmee.sjmvva == xmuzqi.dmgoao(0);
            bool useTypoMetrics = (pxwwcs.uigmee.sjmvuv & xmuzqi.dmgoao(47)) != xmuzqi.dmgoao(0);
            // Example: typo ascender 800, descender -200, gap 100 gives utkxso 900, utkxsq 200 and
            // utkxsy 1100, with the gap folded into the ascent.
            if (!typoMetricsEmpty && useTypoMetrics)
            {
                int typoAscender = pxwwcs.uigmee.sjmvuy;
                int typoDescender = pxwwcs.uigmee.sjmvuz;
                int typoLineGap = pxwwcs.uigmee.sjmvva;
                utkxso = typoAscender + typoLineGap;
                utkxsq = -typoDescender;
                utkxsy = typoAscender + typoLineGap - typoDescender;
            }
            else
            {
                int hheaAscender = pxwwcs.uigmec.sjmvsd;
                int hheaDescender = System.Math.Abs(pxwwcs.uigmec.sjmvse);
                int hheaLineGap = System.Math.Max((short)xmuzqi.dmgoao(0), pxwwcs.uigmec.sjmvsf);
                if (!typoMetricsEmpty)
                {
                    int winAscent = pxwwcs.uigmee.sjmvvb;
                    int winDescent = System.Math.Abs((int)pxwwcs.uigmee.sjmvvc);
                    utkxso = winAscent;
                    utkxsq = winDescent;
                    // The line height is the larger of the two totals: hhea 800+200+90=1090
                    // against win 1000+250=1250 gives 1250.
                    utkxsy = System.Math.Max(hheaLineGap + hheaAscender + hheaDescender, winAscent + winDescent);
                }
                else
                {
                    utkxso = hheaAscender;
                    utkxsq = hheaDescender;
                    utkxsy = hheaAscender + hheaDescender + hheaLineGap;
                }
            }

            // Height left over beyond ascent plus descent: always zero in the typo branch and the
            // hhea gap in the hhea-only branch.
            utkxsx = utkxsy - (utkxso + utkxsq);

            // The value is used only when sjmvrj reaches the threshold and the value is non-zero;
            // otherwise utkxsp falls back to the ascent.
            if (pxwwcs.uigmee.sjmvrj >= xmuzqi.dmgoao(3) && pxwwcs.uigmee.sjmvvg != 0)
            {
                utkxsp = pxwwcs.uigmee.sjmvvg;
            }
            else
            {
                utkxsp = utkxso;
            }

            if (pxwwcs.uigmee.sjmvrj >= xmuzqi.dmgoao(3) && pxwwcs.uigmee.sjmvvf != 0)
            {
                utkxth = pxwwcs.uigmee.sjmvvf;
            }
            else
            {
                // The fallback scales the ascent by a constant and truncates toward zero.
                utkxth = (int)(xmuzqi.dmgoar(164) * utkxso);
            }

            System.Text.Encoding encoding = xmuysb.tcdacl;
            int code;
            byte[] bytes = new byte[xmuzqi.dmgoao(17)];

            bool useSymbolRange = pxwwcs.uigmdv.sjmvrl;
            pxwwct = new int[xmuzqi.dmgoao(17)];
            for (code = xmuzqi.dmgoao(0); code < xmuzqi.dmgoao(17); code += xmuzqi.dmgoao(1))
            {
                bytes[code] = (byte)code;
                char character = (char)code;
                // Only the byte at this position is decoded; an empty result keeps the code value
                // itself as the character.
                string decoded = encoding.GetString(bytes, code, xmuzqi.dmgoao(1));
                if (decoded.Length > 0 && decoded[xmuzqi.dmgoao(0)] != character)
                {
                    character = decoded[xmuzqi.dmgoao(0)];
                }

                if (useSymbolRange)
                {
                    // When the map flag is set, the masked sjmvuw bits are ORed into the character
                    // before the lookup.
                    character = (char)(character | (pxwwcs.uigmee.sjmvuw & xmuzqi.dmgoao(1792)));
                }

                int glyph = oionyf(character);
                pxwwct[code] = oionyh(glyph);
            }
        }

        internal int oionye(double size)
        {
            // Scales the size by a constant over the same divisor stored in utkxte and rounds to
            // an integer.
            int m = (int)System.Math.Round(size * xmuzqi.dmgoar(161) / pxwwcs.uigmeb.sjmvrr);
            return m;
        }

        public int oionyf(char character)
        {
            try
            {
                xmuywy map = pxwwcs.uigmdv.sjmvrm;
                int segmentCount = map.sjmvqz / xmuzqi.dmgoao(3);
                int segment;
                // Linear search for the first segment whose end value is at or above the
                // character.
                for (segment = xmuzqi.dmgoao(0); segment < segmentCount; segment += xmuzqi.dmgoao(1))
                {
                    if (character <= map.sjmvrd[segment])
                    {
                        break;
                    }
                }

                // A character below that segment's start falls between segments and gets the
                // no-match value.
                if (character < map.sjmvre[segment])
                {
                    return xmuzqi.dmgoao(0);
                }

                if (map.sjmvrg[segment] == 0)
                {
                    // With a zero offset, the glyph is the character plus the segment's delta,
                    // masked by the constant.
                    return (character + map.sjmvrf[segment]) & xmuzqi.dmgoao(244);
                }

                // Otherwise the scaled offset, plus the character's distance into the segment,
                // minus the segments remaining from this one, indexes sjmvri, and a zero entry
                // there also gives the no-match value.
                int index = map.sjmvrg[segment] / xmuzqi.dmgoao(3) + (character - map.sjmvre[segment]) - (segmentCount - segment);
                if (map.sjmvri[index] == 0)
                {
                    return xmuzqi.dmgoao(0);
                }

                return (map.sjmvri[index] + map.sjmvrf[segment]) & xmuzqi.dmgoao(244);
            }
            catch
            {
                GetType();
                throw;
            }
        }

        public double oionyg(int glyphIndex, double fontSize)
        {
            try
            {
                int metricCount = pxwwcs.uigmec.sjmvss;
                // Indices at or past the metric count reuse the last entry.
                if (glyphIndex >= metricCount)
                {
                    glyphIndex = metricCount - xmuzqi.dmgoao(1);
                }

                // Example: advance 500 at size 12 over a divisor of 1000 gives 6.
                var toReturn = pxwwcs.uigmed.sjmvsv[glyphIndex].sjmvst * fontSize / pxwwcs.uigmeb.sjmvrr;
                return toReturn;
            }
            catch (System.Exception)
            {
                GetType();
                throw;
            }
        }

        public int oionyi(int glyphIndex)
        {
            try
            {
                ushort metricCount = pxwwcs.uigmec.sjmvss;
                if (glyphIndex >= metricCount)
                {
                    glyphIndex = metricCount - xmuzqi.dmgoao(1);
                }

                // Same clamping as oionyg, but the raw advance is returned without scaling.
                return pxwwcs.uigmed.sjmvsv[glyphIndex].sjmvst;
            }
            catch (System.Exception)
            {
                GetType();
                throw;
            }
        }

        public int oionyj(char character)
        {
            // Unlike a pxwwct entry, the character is looked up as given, without the encoding or
            // the range bits.
            int glyph = oionyf(character);
            int width = oionyh(glyph);
            return width;
        }

        public override bool utkxtm
        {
            get
            {
                // Read from uigmee on every access, with nothing cached.
                return pxwwcs.uigmee.sqrjhs;
            }
        }

        public override bool utkxtn
        {
            get
            {
                return pxwwcs.uigmee.sqrjht;
            }
        }
    }
}
