/*
 * Caches the drawing state already written through its owning renderer and writes to that renderer
 * only the values that change. Pen, brush, font, transparency, transform and clip requests each
 * compare their input with the realized* fields or the pending matrices. They then call the
 * renderer's elvcr* methods with operator strings and values, and store what was written. The
 * matrix overload collects transforms in guyajo, and jucotl flushes them. Clip realization calls
 * jucotl before writing its operator, so a clip path is written after the pending transform.
 */
using System;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// MemberwiseClone copies each field, so a clone starts with the same cached values and refers
    /// to the same renderer.
    /// </summary>
    internal sealed class oqlhkp : oqlgwo
    {
        private readonly oqlhkq renderer;
        internal oqlhit guyaiu;
        internal int guyaiv;
        private string realizedDashPattern;
        private bool realizedStrokeOverPrint;
        private bool realizedFillOverPrint;
        internal oqlhdi guyajg;
        /// <summary>
        /// The realized* fields hold the values last written, and each setter compares against them
        /// so it can skip values already in effect. Line width and miter limit start at
        /// oqlkwl.axbi(93).
        /// </summary>
        private double realizedLineWidth = oqlkwl.axbi(93);
        /// <summary>
        /// Cap and join start at -1, so the first pen's cap and join differ from the cache and are
        /// written, unless the pen's own value converts to -1.
        /// </summary>
        private int realizedLineCap = -1;
        private int realizedLineJoin = -1;
        private double realizedMiterLimit = oqlkwl.axbi(93);
        /// <summary>
        /// Starting at -1 cast to oqlhhv forces the dash block to run for the first pen, unless
        /// that pen's style has the same value.
        /// </summary>
        private oqlhhv realizedDashStyle = (oqlhhv)(-1);
        /// <summary>
        /// Both colors start as oqlhje.ohcprq, and the gradient path resets the fill color to this
        /// value.
        /// </summary>
        private oqlhje realizedStrokeColor = oqlhje.ohcprq;
        private oqlhje realizedFillColor = oqlhje.ohcprq;
        private string realizedFontName = string.Empty;
        private double realizedFontSize;
        private int realizedRenderingMode;
        private double realizedOutlineWidth;
        public oqlhke guyajl;
        public bool guyajm;
        public oqlhka guyajn;
        public oqlhka guyajo;
        public oqlhka guyajp;
        public oqlhka guyajq;
        public oqlhka guyajr;

        public oqlhkp(oqlhkq owner)
        {
            renderer = owner;
        }

        object oqlgwo.Clone() => jucotj();
        public oqlhkp jucotj() => (oqlhkp)MemberwiseClone();

        /// <summary>
        /// Writes a fixed operator string with no arguments and changes none of the cached fields.
        /// </summary>
        public void avzq() => renderer.elvcrm(oqlkwk.mkhgyn(398856));
        public void jucotk() => renderer.elvcrm(oqlkwk.mkhgyn(398852));

        public void jucotj(oqlhkc pen, oqlgyf colorMode)
        {
            oqlhje color = pen.tnaiyn;
            bool overPrint = pen.tnaiyn;
            // The color is converted with the color mode before any comparison, so the cache holds
            // the converted color.
            color = oqlhbh.rseaaq(colorMode, color);

            // Width, cap and join are each written only when they differ from the cache, then
            // cached, so a pen equal to the previous one writes none of them.
            if (realizedLineWidth != pen.yflllu)
            {
                renderer.elvcrn(oqlkwk.mkhgyn(398848), pen.yflllu);
                realizedLineWidth = pen.yflllu;
            }

            if (realizedLineCap != (int) pen.yflllq)
            {
                renderer.elvcrn(oqlkwk.mkhgyn(398967), (int) pen.yflllq);
                realizedLineCap = (int) pen.yflllq;
            }

            if (realizedLineJoin != (int) pen.yflllr)
            {
                renderer.elvcrn(oqlkwk.mkhgyn(398956), (int) pen.yflllr);
                realizedLineJoin = (int) pen.yflllr;
            }

            // The miter limit is considered only while realizedLineCap is 0. It is compared and
            // written as the pen value cast to int, and it is skipped when that int is 0, so a
            // value of 0.5 truncates to 0 and leaves the cache unchanged.
            if (realizedLineCap == 0 && realizedMiterLimit != (int) pen.yfllls)
            {
                if ((int) pen.yfllls != 0)
                {
                    renderer.elvcrq(oqlkwk.mkhgyn(398949), (int) pen.yfllls);
                    realizedMiterLimit = (int) pen.yfllls;
                }
            }

            // Runs when the style changed, and also every time the pen's style converts to
            // oqlkwl.mkhgyn(26).
            if (realizedDashStyle != pen.yflllp ||
                (int) pen.yflllp == oqlkwl.mkhgyn(26))
            {
                double dot = pen.tnaiyp;
                // The dash length is a fixed multiple of the dot length. When the dot length
                // equals oqlkwl.axbi(17), the style is replaced by oqlkwl.mkhgyn(0) before the
                // switch.
                double dash = oqlkwl.axbi(174) * dot;
                oqlhhv dashStyle = pen.tnaiyn;
                if (dot == oqlkwl.axbi(17))
                    dashStyle = (oqlhhv) oqlkwl.mkhgyn(0);
                switch (dashStyle)
                {
                    case oqlhhv.yokhfz:
                        renderer.elvcrm(oqlkwk.mkhgyn(398946));
                        break;
                    case oqlhhv.yokhga:
                        renderer.elvcrn(oqlkwk.mkhgyn(398939), dash, dot);
                        break;
                    case oqlhhv.yokhgb:
                        renderer.elvcrn(oqlkwk.mkhgyn(398915), dot);
                        break;
                    case oqlhhv.yokhgc:
                        renderer.elvcrn(oqlkwk.mkhgyn(399024), dash, dot);
                        break;
                    case oqlhhv.yokhgd:
                        renderer.elvcrn(oqlkwk.mkhgyn(398986), dash, dot);
                        break;
                    case oqlhhv.yokhge:
                    {
                        // Each pen.yflllo entry is scaled by the width pen.yflllu, and entries are
                        // separated by the character oqlkwl.mkhgyn(36). A null array counts as
                        // empty.
                        StringBuilder stringBuilder = new StringBuilder(oqlkwk.mkhgyn(399054),
                            oqlkwl.mkhgyn(16));
                        int length = pen.yflllo == null ? oqlkwl.mkhgyn(0) : pen.yflllo.Length;
                        for (var index = oqlkwl.mkhgyn(0);
                            index < length;
                            index += oqlkwl.mkhgyn(1))
                        {
                            if (index > oqlkwl.mkhgyn(0))
                                stringBuilder.Append((char) oqlkwl.mkhgyn(36));
                            stringBuilder.Append(
                                oqlhbk.bpsrhg(pen.yflllo[index] * pen.yflllu));
                        }

                        // An odd count gets one extra entry of oqlkwl.axbi(185) times the width,
                        // so three entries become four.
                        if (length > oqlkwl.mkhgyn(0) &&
                            length % oqlkwl.mkhgyn(2) ==
                            oqlkwl.mkhgyn(1))
                        {
                            stringBuilder.Append(
                                (char) oqlkwl.mkhgyn(36));
                            stringBuilder.Append(
                                oqlhbk.bpsrhg(oqlkwl.axbi(185) * pen.yflllu));
                        }

                        // The phase pen.yfllln is scaled by the width and formatted with the
                        // invariant culture, so the decimal separator does not depend on the
                        // current locale.
                        stringBuilder.AppendFormat(
                            CultureInfo.InvariantCulture, oqlkwk.mkhgyn(399048),
                            pen.yfllln * pen.yflllu);
                        string result = stringBuilder.ToString();
                        realizedDashPattern = result;
                        renderer.elvcrm(result);
                        break;
                    }
                }

                // The cached style is the one used by the switch, after any replacement, and not
                // the pen's original style.
                realizedDashStyle = dashStyle;
            }

            // For modes other than oqlkwl.mkhgyn(2), only iahipd of the cached and new colors is
            // compared. That mode compares the colors through oqlhbh.rseaaq and formats the color
            // with it.
            if ((int) colorMode != oqlkwl.mkhgyn(2))
            {
                if (realizedStrokeColor.iahipd != color.iahipd)
                {
                    renderer.elvcrm(oqlhbk.bpsrhg(color, (oqlgyf) oqlkwl.mkhgyn(1)));
                    renderer.elvcrm(oqlkwk.mkhgyn(399166));
                }
            }
            else if (!oqlhbh.rseaaq(realizedStrokeColor, color))
            {
                renderer.elvcrm(oqlhbk.bpsrhg(color, (oqlgyf) oqlkwl.mkhgyn(2)));
                renderer.elvcrm(oqlkwk.mkhgyn(399157));
            }

            // An ext graphics state is written only when gmmeyx.gknfhu is at least
            // oqlkwl.mkhgyn(77) and either iahipc or overprint changed. Its name comes from
            // registering it through ytlwnj, and xvmpqm.usvhqv is set to true when iahipc is below
            // oqlkwl.axbi(25).
            if (!(renderer.gmmeyx.gknfhu < oqlkwl.mkhgyn(77) ||
                  realizedStrokeColor.iahipc == color.iahipc && realizedStrokeOverPrint == overPrint))
            {
                oqlhdg extGState = renderer.gmmeyx.gknfht.tcwilx(color.iahipc, overPrint);
                string name = renderer.gmmeyx.ytlwnj(extGState);
                renderer.elvcro(oqlkwk.mkhgyn(399153), name);
                if (renderer.xvmpqm != null && color.iahipc < oqlkwl.axbi(25))
                    renderer.xvmpqm.usvhqv = oqlkwl.mkhgyn(1) != 0;
            }

            // The color and overprint are cached whether or not anything was written above.
            realizedStrokeColor = color;
            realizedStrokeOverPrint = overPrint;
        }

        public void jucotj(oqlhjc brush, oqlgyf colorMode, int renderingMode, double emSize)
        {
            // A solid brush in mode 0 sets only the fill. Mode oqlkwl.mkhgyn(2) sets the fill
            // without overprint and also strokes with a pen of width emSize times
            // oqlkwl.axbi(176). Any other mode throws.
            var solidBrush = brush as oqlhki;
            if (solidBrush != null)
            {
                oqlhje color = solidBrush.xcchdj;
                bool overPrint = solidBrush.xcchdj;
                if (renderingMode == 0)
                {
                    jucotj(color, overPrint, colorMode);
                    return;
                }

                if (renderingMode == oqlkwl.mkhgyn(2))
                {
                    jucotj(color, oqlkwl.mkhgyn(0) != 0, colorMode);
                    jucotj(new oqlhkc(color, emSize * oqlkwl.axbi(176)), colorMode);
                    return;
                }

                throw new InvalidOperationException(oqlkwk.mkhgyn(399145));
            }

            // Non-solid brushes accept only mode 0. A brush that is neither solid nor oqlhjz
            // returns without writing anything.
            if (renderingMode != 0) throw new InvalidOperationException(oqlkwk.mkhgyn(399223));
            var gradientBrush = brush as oqlhjz;
            if (gradientBrush == null)
            {
                return;
            }

            // The renderer's xvmpqn matrix is combined with guyajp through suyvmi before the
            // pattern is built and registered in gmmeyx. Its name is then written with two
            // operator strings.
            oqlhka matrix = renderer.xvmpqn;
            matrix.suyvmi(guyajp);
            var pattern = new oqlhef(renderer.gmmeyx);
            pattern.pbffyn(gradientBrush, matrix, renderer);
            string name = renderer.gmmeyx.ytlwnj(pattern);
            renderer.elvcro(oqlkwk.mkhgyn(399279), name);
            renderer.elvcro(oqlkwk.mkhgyn(399266), name);
            // After a gradient, the next solid fill is compared against oqlhje.ohcprq rather than
            // against the color used before the gradient.
            realizedFillColor = oqlhje.ohcprq;
        }

        private void jucotj(oqlhje color, bool overPrint, oqlgyf colorMode)
        {
            // Works like the stroke path but uses the fill operators and tcwilw. The extra test on
            // realizedFillColor.iahipc also forces the color to be written.
            color = oqlhbh.rseaaq(colorMode, color);

            if ((int) colorMode != oqlkwl.mkhgyn(2))
            {
                if (realizedFillColor.iahipc || realizedFillColor.iahipd != color.iahipd)
                {
                    renderer.elvcrm(oqlhbk.bpsrhg(color, (oqlgyf) oqlkwl.mkhgyn(1)));
                    renderer.elvcrm(oqlkwk.mkhgyn(399253));
                }
            }
            else if (realizedFillColor.iahipc || !oqlhbh.rseaaq(realizedFillColor, color))
            {
                renderer.elvcrm(oqlhbk.bpsrhg(color, (oqlgyf) oqlkwl.mkhgyn(2)));
                renderer.elvcrm(oqlkwk.mkhgyn(399248));
            }

            if (!(renderer.gmmeyx.gknfhu < oqlkwl.mkhgyn(77) ||
                  realizedFillColor.iahipc == color.iahipc && realizedFillOverPrint == overPrint))
            {
                oqlhdg extGState = renderer.gmmeyx.gknfht.tcwilw(color.iahipc, overPrint);
                string name = renderer.gmmeyx.ytlwnj(extGState);
                renderer.elvcro(oqlkwk.mkhgyn(399244), name);
                if (renderer.xvmpqm != null && color.iahipc < oqlkwl.axbi(25))
                    renderer.xvmpqm.usvhqv = oqlkwl.mkhgyn(1) != 0;
            }

            realizedFillColor = color;
            realizedFillOverPrint = overPrint;
        }

        internal void jucotj(double transparency, oqlgyf colorMode)
        {
            // Changes only iahipc of the last fill color and replays the fill with the cached
            // overprint.
            oqlhje color = realizedFillColor;
            color.iahipc = transparency;
            jucotj(color, realizedFillOverPrint, colorMode);
        }

        public void jucotj(oqlhji font, oqlhjc brush, int renderingMode)
        {
            // The brush is realized first, using the renderer's xvmpqk color mode and the font's
            // nstkbg as emSize, so stroked text gets a pen scaled to the font size.
            jucotj(brush, renderer.xvmpqk, renderingMode, font.nstkbg);

            if (realizedRenderingMode != renderingMode)
            {
                renderer.elvcrq(oqlkwk.mkhgyn(399236), renderingMode);
                realizedRenderingMode = renderingMode;
            }

            // In mode 0 the outline width returns to oqlkwl.axbi(17). Otherwise it is nstkbg times
            // the same oqlkwl.axbi(176) factor used for the stroke pen.
            if (realizedRenderingMode == 0)
            {
                if (realizedOutlineWidth != oqlkwl.axbi(17))
                {
                    renderer.elvcrm(oqlkwk.mkhgyn(399356));
                    realizedOutlineWidth = oqlkwl.axbi(17);
                }
            }
            else
            {
                double outlineWidth = font.nstkbg * oqlkwl.axbi(176);
                if (realizedOutlineWidth != outlineWidth)
                {
                    renderer.elvcrr(oqlkwk.mkhgyn(399354), outlineWidth);
                    realizedOutlineWidth = outlineWidth;
                }
            }

            guyajg = null;
            string fontName = renderer.elvcrf(font, out guyajg);
            // The font operator is skipped when both the name from elvcrf and the size match the
            // cache. guyajg is still refreshed by that call.
            if (fontName == realizedFontName && realizedFontSize == font.nstkbg)
                return;

            if (renderer.gmmeyx.nnhflt != oqlhih.synfwp)
                renderer.elvcrp(oqlkwk.mkhgyn(399336), fontName, font.nstkbg);
            else
                renderer.elvcrp(oqlkwk.mkhgyn(399336), fontName, font.nstkbg);
            realizedFontName = fontName;
            realizedFontSize = font.nstkbg;
        }

        public void jucotj(oqlhka matrix, oqlhig order)
        {
            // When gmmeyx.nnhflt is oqlhih.synfwp, nnhkxf and nnhkxg of the copy are negated
            // before it joins the pending guyajo. guyajr receives the matrix unchanged.
            oqlhka transform = matrix;
            if (renderer.gmmeyx.nnhflt == oqlhih.synfwp)
            {
                transform.nnhkxf = -matrix.nnhkxf;
                transform.nnhkxg = -matrix.nnhkxg;
            }

            guyajo.suyvmi(transform);
            guyajr.suyvmi(matrix);
        }

        public void jucotl()
        {
            // Nothing is flushed while guyajo.nnhkxf is set.
            if (guyajo.nnhkxf)
                return;

            double[] elements = guyajo.suyvmd();
            // Only the six indexed slots of the oqlkwl.mkhgyn(32)-slot array are filled from the
            // elements, and the rest stay null.
            var arguments = new object[oqlkwl.mkhgyn(32)];
            arguments[oqlkwl.mkhgyn(0)] = elements[oqlkwl.mkhgyn(0)];
            arguments[oqlkwl.mkhgyn(1)] = elements[oqlkwl.mkhgyn(1)];
            arguments[oqlkwl.mkhgyn(2)] = elements[oqlkwl.mkhgyn(2)];
            arguments[oqlkwl.mkhgyn(3)] = elements[oqlkwl.mkhgyn(3)];
            arguments[oqlkwl.mkhgyn(13)] = elements[oqlkwl.mkhgyn(13)];
            arguments[oqlkwl.mkhgyn(26)] = elements[oqlkwl.mkhgyn(26)];
            renderer.elvcrn(oqlkwk.mkhgyn(399322), arguments);

            // guyajo is merged into guyajn and cleared, and guyajp takes guyajn. guyajq starts
            // from that value and is passed through suyvme.
            guyajn.suyvmi(guyajo);
            guyajo = default(oqlhka);
            guyajp = guyajn;
            guyajq = guyajp;
            guyajq.suyvme();
        }

        public void jucotj(oqlhkg state)
        {
            // Builds a path from the state with ahjhdg, then realizes it like any other clip path.
            var clipPath = new oqlhjs();
            clipPath.ahjhdg(state);
            RealizeClipPath(clipPath);
        }

        public void jucotj(oqlhjs path) => RealizeClipPath(path);

        private void RealizeClipPath(oqlhjs path)
        {
            // elvcsb runs first, then the pending transform is flushed, and the clip operator is
            // written last. path.ahkxlz equal to oqlkwl.mkhgyn(1) selects which of the two
            // operator strings is written.
            renderer.elvcsb();
            jucotl();
            renderer.elvcrm((int) path.ahkxlz == oqlkwl.mkhgyn(1)
                ? oqlkwk.mkhgyn(397432)
                : oqlkwk.mkhgyn(397314));
        }
    }
}
