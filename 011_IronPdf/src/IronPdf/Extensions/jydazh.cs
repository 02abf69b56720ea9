/*
 * Keeps a record of the last drawing state sent to a content writer and sends commands through the
 * writer's ildifg only when a pen, brush, font, opacity or transform value differs from that
 * record, so repeated calls with unchanged settings add no output. The pen path checks width,
 * join, cap, miter limit, dash style, color and opacity in that order. The brush path handles
 * solid fills directly and builds a pattern resource for gradient brushes. Transform changes are
 * only collected by ypkbhy(matrix, order) and are written later by ypkbia, which RealizeClipPath
 * calls before it sends its clip command.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class jydazh : jydalg
    {
        public jydazh(jydazi writer)
        {
            this.writer = writer;
        }

        object jydalg.Clone()
        {
            return this.ypkbhy();
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. The cached values are duplicated, but reference
        /// fields such as writer, lhmcuf, lhmcur and lhmcuw are shared between the original and the
        /// clone.
        /// </summary>
        public jydazh ypkbhy()
        {
            return (jydazh)base.MemberwiseClone();
        }

        public void awpm()
        {
            this.writer.ildifg(jydelf.pobmof(403238));
        }

        public void ypkbhz()
        {
            this.writer.ildifg(jydelf.pobmof(403234));
        }

        /// <summary>
        /// Each pen attribute is compared with its cached value and written only when it changed.
        /// The cache is then updated, so calling this twice with the same pen writes nothing the
        /// second time.
        /// </summary>
        public void ypkbhy(jydayu pen, jydamx colorMode)
        {
            jydaxw color = pen.rfbayr;
            bool overprint = pen.rfbayr;
            // The color is converted to colorMode before any comparison. Both the comparisons and
            // the cache therefore work on the converted color, not the pen's raw color.
            color = jydapz.elpliv(colorMode, color);
            if (this.lastLineWidth != pen.yvglmx)
            {
                this.writer.ildifg(jydelf.pobmof(403262), new object[]
                {
                    pen.yvglmx
                });
                this.lastLineWidth = pen.yvglmx;
            }
            if (this.lastLineJoin != (int)pen.yvglmt)
            {
                this.writer.ildifg(jydelf.pobmof(403249), new object[]
                {
                    (int)pen.yvglmt
                });
                this.lastLineJoin = (int)pen.yvglmt;
            }
            if (this.lastLineCap != (int)pen.yvglmu)
            {
                this.writer.ildifg(jydelf.pobmof(403210), new object[]
                {
                    (int)pen.yvglmu
                });
                this.lastLineCap = (int)pen.yvglmu;
            }
            // The miter limit is only written while the cached join equals 0. It is truncated by
            // the int cast, so a limit of 4.7 is compared and written as 4. A limit that truncates
            // to 0 is never written.
            if (this.lastLineJoin == 0 && this.lastMiterLimit != (int)pen.yvglmv && (int)pen.yvglmv != 0)
            {
                this.writer.ildifg(jydelf.pobmof(403203), (int)pen.yvglmv);
                this.lastMiterLimit = (int)pen.yvglmv;
            }
            // The dash block also runs when the style's integer value equals a fixed constant. For
            // that style the dash command is rewritten on every call, even when the style did not
            // change.
            if (this.lastDashStyle != pen.yvglms || (int)pen.yvglms == jydelg.pobmof(26))
            {
                double dot = pen.rfbayt;
                // The dash length is a fixed multiple of the dot length, and the dot length comes
                // from the pen.
                double dash = jydelg.ayeg(174) * dot;
                jydawn dashStyle = pen.rfbayr;
                // A dot length equal to this constant forces the first case, whatever style the
                // pen carries.
                if (dot == jydelg.ayeg(17))
                {
                    dashStyle = jydawn.erecpy;
                }
                switch (dashStyle)
                {
                    case jydawn.erecpy:
                        this.writer.ildifg(jydelf.pobmof(403228));
                        break;
                    case jydawn.erecpz:
                        this.writer.ildifg(jydelf.pobmof(403221), new object[]
                        {
                            dash,
                            dot
                        });
                        break;
                    case jydawn.erecqa:
                        this.writer.ildifg(jydelf.pobmof(403325), new object[]
                        {
                            dot
                        });
                        break;
                    case jydawn.erecqb:
                        this.writer.ildifg(jydelf.pobmof(403278), new object[]
                        {
                            dash,
                            dot
                        });
                        break;
                    case jydawn.erecqc:
                        this.writer.ildifg(jydelf.pobmof(403108), new object[]
                        {
                            dash,
                            dot
                        });
                        break;
                    // Each custom entry is scaled by the line width and separated from the next by
                    // a single character. An odd count gets one extra scaled entry so that the
                    // list has an even length. For example, entries {3, 1, 2} at width 2 produce
                    // 6, 2, 4 and then a padding value. The offset, also scaled by width, is
                    // appended using the invariant culture. A null or empty array gives only the
                    // prefix and the offset.
                    case jydawn.erecqd:
                        {
                            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(jydelf.pobmof(403176), jydelg.pobmof(16));
                            int count = (pen.yvglmr != null) ? pen.yvglmr.Length : 0;
                            for (int i = 0; i < count; i++)
                            {
                                if (i > 0)
                                {
                                    stringBuilder.Append((char)jydelg.pobmof(36));
                                }
                                stringBuilder.Append(jydaqc.wxuutz(pen.yvglmr[i] * pen.yvglmx));
                            }
                            if (count > 0 && count % 2 == 1)
                            {
                                stringBuilder.Append((char)jydelg.pobmof(36));
                                stringBuilder.Append(jydaqc.wxuutz(jydelg.ayeg(185) * pen.yvglmx));
                            }
                            stringBuilder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, jydelf.pobmof(403174), pen.yvglmq * pen.yvglmx);
                            this.lastDashPattern = stringBuilder.ToString();
                            this.writer.ildifg(this.lastDashPattern);
                            break;
                        }
                }
                // The style that was actually applied is cached, which may be the forced first
                // case rather than the pen's own style.
                this.lastDashStyle = dashStyle;
            }
            // In color mode 2 the full colors are compared through jydapz.elpliv. In any other
            // mode only the ncbutg component is compared.
            if ((int)colorMode != 2)
            {
                if (this.lastStrokeColor.ncbutg != color.ncbutg)
                {
                    this.writer.ildifg(jydaqc.wxuutz(color, (jydamx)1));
                    this.writer.ildifg(jydelf.pobmof(403192));
                }
            }
            else if (!jydapz.elpliv(this.lastStrokeColor, color))
            {
                this.writer.ildifg(jydaqc.wxuutz(color, (jydamx)2));
                this.writer.ildifg(jydelf.pobmof(403187));
            }
            // Once the writer's ujhdax reaches the constant, opacity (ncbutf) and overprint are
            // set through a shared graphics-state resource from ujhdaw.omoioe. The resource's name
            // from jpsmgt is then written. A value below the threshold sets isdovk.teqkes when
            // isdovk exists.
            if (this.writer.ehanyw.ujhdax >= jydelg.pobmof(77))
            {
                if (!(this.lastStrokeColor.ncbutf == color.ncbutf && this.lastStrokeOverprint == overprint))
                {
                    jydary extGState = this.writer.ehanyw.ujhdaw.omoioe(color.ncbutf, overprint);
                    string value = this.writer.ehanyw.jpsmgt(extGState);
                    this.writer.ildifg(jydelf.pobmof(403151), new object[]
                    {
                        value
                    });
                    if (this.writer.isdovk != null && color.ncbutf < jydelg.ayeg(25))
                    {
                        this.writer.isdovk.teqkes = true;
                    }
                }
            }
            // The cache is updated even when nothing was written, so it always matches the last
            // pen passed in.
            this.lastStrokeColor = color;
            this.lastStrokeOverprint = overprint;
        }

        public void ypkbhy(jydaxu brush, jydamx colorMode, int renderingMode, double emSize)
        {
            jydaza solidBrush = brush as jydaza;
            if (solidBrush != null)
            {
                jydaxw color = solidBrush.ihrnxw;
                // Solid brushes accept rendering mode 0 (fill only) or mode 2. Mode 2 also
                // strokes, using a pen whose width is the em size times a constant. Any other mode
                // throws. Non-solid brushes accept only mode 0.
                if (renderingMode == 0)
                {
                    this.RealizeFillColor(color, solidBrush.ihrnxw, colorMode);
                    return;
                }
                if (renderingMode == 2)
                {
                    this.RealizeFillColor(color, false, colorMode);
                    this.ypkbhy(new jydayu(color, emSize * jydelg.ayeg(176)), colorMode);
                    return;
                }
                throw new InvalidOperationException(jydelf.pobmof(403143));
            }
            if (renderingMode != 0)
            {
                throw new InvalidOperationException(jydelf.pobmof(402993));
            }
            // A brush that is neither solid nor gradient is ignored and produces no output.
            jydayr gradientBrush = brush as jydayr;
            if (gradientBrush == null)
            {
                return;
            }
            // The writer's matrix is combined with lhmcva before the pattern is built. This puts
            // the gradient in the coordinate space set by the last transform flush. The registered
            // pattern name is then written with two separate commands.
            jydays matrix = this.writer.isdovl;
            matrix.uyrexe(this.lhmcva);
            jydasx pattern = new jydasx(this.writer.ehanyw);
            pattern.apfgvn(gradientBrush, matrix, this.writer);
            string value = this.writer.ehanyw.jpsmgt(pattern);
            this.writer.ildifg(jydelf.pobmof(403017), new object[]
            {
                value
            });
            this.writer.ildifg(jydelf.pobmof(403036), new object[]
            {
                value
            });
            // Resetting the cached fill color makes the next solid fill compare against laynue
            // instead of the color that was set before the pattern.
            this.lastFillColor = jydaxw.laynue;
        }

        /// <summary>
        /// This mirrors the stroke color logic. It uses the fill-side cache and obtains its
        /// graphics-state resource from omoiod instead of omoioe.
        /// </summary>
        private void RealizeFillColor(jydaxw color, bool overprint, jydamx colorMode)
        {
            color = jydapz.elpliv(colorMode, color);
            if ((int)colorMode != 2)
            {
                if (this.lastFillColor.ncbutf || this.lastFillColor.ncbutg != color.ncbutg)
                {
                    this.writer.ildifg(jydaqc.wxuutz(color, (jydamx)1));
                    this.writer.ildifg(jydelf.pobmof(403027));
                }
            }
            else if (this.lastFillColor.ncbutf || !jydapz.elpliv(this.lastFillColor, color))
            {
                this.writer.ildifg(jydaqc.wxuutz(color, (jydamx)2));
                this.writer.ildifg(jydelf.pobmof(401838));
            }
            if (this.writer.ehanyw.ujhdax >= jydelg.pobmof(77))
            {
                if (!(this.lastFillColor.ncbutf == color.ncbutf && this.lastFillOverprint == overprint))
                {
                    jydary extGState = this.writer.ehanyw.ujhdaw.omoiod(color.ncbutf, overprint);
                    string value = this.writer.ehanyw.jpsmgt(extGState);
                    this.writer.ildifg(jydelf.pobmof(401834), new object[]
                    {
                        value
                    });
                    if (this.writer.isdovk != null && color.ncbutf < jydelg.ayeg(25))
                    {
                        this.writer.isdovk.teqkes = true;
                    }
                }
            }
            this.lastFillColor = color;
            this.lastFillOverprint = overprint;
        }

        /// <summary>
        /// Only the opacity of the last fill color changes here, and the last overprint flag is
        /// reused. As a result, only the opacity resource command can be emitted, unless the color
        /// mode conversion changes the color.
        /// </summary>
        internal void ypkbhy(double opacity, jydamx colorMode)
        {
            jydaxw color = this.lastFillColor;
            color.ncbutf = opacity;
            this.RealizeFillColor(color, this.lastFillOverprint, colorMode);
        }

        public void ypkbhy(jydaya font, jydaxu brush, int renderingMode)
        {
            // The brush is realized with the writer's isdovi color mode, and the font size serves
            // as the em size for the mode 2 outline width.
            this.ypkbhy(brush, this.writer.isdovi, renderingMode, font.efbbvm);
            if (this.lastRenderingMode != renderingMode)
            {
                this.writer.ildifg(jydelf.pobmof(401826), renderingMode);
                this.lastRenderingMode = renderingMode;
            }
            // Character spacing is reset to the constant for mode 0. Other modes use the font size
            // times a constant, so a size of 10 yields ten times that factor.
            if (this.lastRenderingMode == 0)
            {
                if (this.lastCharSpacing != jydelg.ayeg(17))
                {
                    this.writer.ildifg(jydelf.pobmof(401850));
                    this.lastCharSpacing = jydelg.ayeg(17);
                }
            }
            else
            {
                double charSpacing = font.efbbvm * jydelg.ayeg(176);
                if (this.lastCharSpacing != charSpacing)
                {
                    this.writer.ildifg(jydelf.pobmof(401844), charSpacing);
                    this.lastCharSpacing = charSpacing;
                }
            }
            // lhmcur is cleared first, so after the call it holds only what the writer returns
            // through the out parameter for this font.
            this.lhmcur = null;
            string text = this.writer.ildifg(font, out this.lhmcur);
            // The font command is sent when either the resource name or the size changed. The size
            // is cached afterwards in every case.
            if (text != this.lastFontName || this.lastFontSize != font.efbbvm)
            {
                if ((int)this.writer.ehanyw.unstkc != 0)
                {
                    this.writer.ildifg(jydelf.pobmof(401798), new object[]
                    {
                        text,
                        font.efbbvm
                    });
                }
                else
                {
                    this.writer.ildifg(jydelf.pobmof(401798), new object[]
                    {
                        text,
                        font.efbbvm
                    });
                }
                this.lastFontName = text;
            }
            this.lastFontSize = font.efbbvm;
        }

        public void ypkbhy(jydays matrix, jydawy order)
        {
            jydays transform = matrix;
            // When the writer's unstkc is 0, a copy of the matrix has ppxsei and ppxsej negated
            // before it is combined into the pending lhmcuz. lhmcvc always receives the unmodified
            // matrix.
            if ((int)this.writer.ehanyw.unstkc == 0)
            {
                transform.ppxsei = -matrix.ppxsei;
                transform.ppxsej = -matrix.ppxsej;
            }
            this.lhmcuz.uyrexe(transform);
            this.lhmcvc.uyrexe(matrix);
        }

        /// <summary>
        /// Writes the pending transform's six components, folds it into lhmcuy and clears the
        /// pending value. It then sets lhmcva to lhmcuy and lhmcvb to lhmcva after calling uyrexe
        /// on it.
        /// </summary>
        public void ypkbia()
        {
            if (!this.lhmcuz.ppxsei)
            {
                double[] array = this.lhmcuz.awoq();
                this.writer.ildifg(jydelf.pobmof(401812), new object[]
                {
                    array[0],
                    array[1],
                    array[2],
                    array[3],
                    array[4],
                    array[5]
                });
                this.lhmcuy.uyrexe(this.lhmcuz);
                this.lhmcuz = default(jydays);
                this.lhmcva = this.lhmcuy;
                this.lhmcvb = this.lhmcva;
                this.lhmcvb.uyrexe();
            }
        }

        public void ypkbhy(jydayk clipPath)
        {
            this.RealizeClipPath(clipPath);
        }

        /// <summary>
        /// The writer's ildifi runs first. The pending transform is then flushed so the clip
        /// follows it. Finally, one of two commands is chosen depending on whether clipPath.lrswym
        /// equals 1.
        /// </summary>
        private void RealizeClipPath(jydayk clipPath)
        {
            this.writer.ildifi();
            this.ypkbia();
            this.writer.ildifg(((int)clipPath.lrswym == 1) ? jydelf.pobmof(401718) : jydelf.pobmof(401724));
        }

        private readonly jydazi writer;

        internal jydaxl lhmcuf;

        internal int lhmcug;

        /// <summary>
        /// The starting value is a constant, so the first pen is compared against it rather than
        /// against zero.
        /// </summary>
        private double lastLineWidth = jydelg.ayeg(93);

        private int lastLineJoin = -1;

        private int lastLineCap = -1;

        private string lastDashPattern;

        private double lastMiterLimit = jydelg.ayeg(93);

        /// <summary>
        /// -1 is used as the initial dash style so that the first pen normally triggers the dash
        /// command.
        /// </summary>
        private jydawn lastDashStyle = (jydawn)(-1);

        private bool lastStrokeOverprint;

        /// <summary>
        /// Both color caches start at laynue, so the first color realized is compared against that
        /// value.
        /// </summary>
        private jydaxw lastStrokeColor = jydaxw.laynue;

        private bool lastFillOverprint;

        private jydaxw lastFillColor = jydaxw.laynue;

        internal jydasa lhmcur;

        private string lastFontName = string.Empty;

        private double lastFontSize;

        private int lastRenderingMode;

        private double lastCharSpacing;

        public jydayw lhmcuw;

        public bool lhmcux;

        public jydays lhmcuy;

        /// <summary>
        /// This holds transform changes that are collected but not yet written. ypkbia writes it
        /// and resets it to its default.
        /// </summary>
        public jydays lhmcuz;

        public jydays lhmcva;

        public jydays lhmcvb;

        public jydays lhmcvc;
    }
}
