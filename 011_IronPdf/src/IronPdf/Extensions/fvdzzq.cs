/*
 * Writes drawing-state operators to a shared fvdzzr writer, and caches the last value written for
 * each setting so that a command is emitted only when a value changes. wlhjgi handles stroke style
 * and colour, and ApplyFill handles fill colour. wlhjgj and wlhjgm build text and shading fills on
 * top of these two. wlhjgn gathers transforms into a pending matrix, and wlhjgo writes that matrix
 * out. WriteEnd flushes the pending transform before writing its closing operator. The cache is
 * only valid while this object is the only thing writing state to output.
 */
using System;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class fvdzzq: fvdzlp
    {
        #region constructors

        /// <summary>
        /// Every command goes to this writer. MemberwiseClone copies the field, so a clone writes
        /// to the same destination as the original.
        /// </summary>
        private readonly fvdzzr output;

        public fvdzzq(fvdzzr writer)
        {
            output = writer;
        }

        #endregion

        #region fields

        internal fvdzxu vyatip;

        internal int vyatiq;

        private double currentLineWidth = fvedlp.igfdbv(95);

        /// <summary>
        /// Starts at -1 so the first comparison in wlhjgi differs from any non-negative join value
        /// and forces the join to be written.
        /// </summary>
        private int currentLineJoin = -1;

        private int currentLineCap = -1;

        private double currentMiterLimit = fvedlp.igfdbv(95);

        private string currentDashPattern;

        /// <summary>
        /// Starts at -1 cast to the enum so the first call to wlhjgi reaches the dash branch.
        /// </summary>
        private fvdzww currentDashStyle = (fvdzww) (-1);

        private bool currentStrokeFlag;

        private fvdzyf currentStrokeColor = fvdzyf.ojhijf;

        private bool currentFillFlag;

        /// <summary>
        /// Set back to this initial value after a shading fill, so that the next solid fill is
        /// compared against it again.
        /// </summary>
        private fvdzyf currentFillColor = fvdzyf.ojhijf;

        private string currentFontName = string.Empty;

        /// <summary>
        /// Cleared and then reassigned by the out parameter of output.quksgt in wlhjgm.
        /// </summary>
        internal fvdzsj vyatjb;

        private double currentFontSize;

        private int currentRenderMode;

        private double currentTextStrokeWidth;

        public fvdzzf vyatjg;

        /// <summary>
        /// vyatjj holds the pending transform, with translation possibly negated by wlhjgn. vyatjm
        /// gathers the same transforms without that adjustment. wlhjgo moves vyatjj into vyatji,
        /// vyatjk and vyatjl.
        /// </summary>
        public bool vyatjh;
        public fvdzzb vyatji;
        public fvdzzb vyatjj;
        public fvdzzb vyatjk;
        public fvdzzb vyatjl;
        public fvdzzb vyatjm;

        #endregion

        #region methods

        object fvdzlp.Clone()
        {
            return wlhjgf();
        }

        /// <summary>
        /// Shallow copy: the cached state is taken as a snapshot, and fields of reference type are
        /// shared with the original.
        /// </summary>
        public fvdzzq wlhjgf()
        {
            return (fvdzzq) MemberwiseClone();
        }

        public void wlhjgg()
        {
            output.quksha(fvedlo.igfdbp(613950));
        }

        public void wlhjgh()
        {
            output.quksha(fvedlo.igfdbp(613890));
        }

        /// <summary>
        /// Emits stroke settings from style, writing each one only when it differs from its cached
        /// value, and then updates the cache.
        /// </summary>
        public void wlhjgi(fvdzzd style, fvdzng mode)
        {
            bool flag = style.lbufcg;
            fvdzyf color = fvdzqi.kmgktd(mode, style.lbufbz);

            if (currentLineWidth != style.aoawsu)
            {
                output.qukshb(fvedlo.igfdbp(613894), style.aoawsu);
                currentLineWidth = style.aoawsu;
            }

            if (currentLineJoin != (int) style.aoawsq)
            {
                output.qukshb(fvedlo.igfdbp(613905), (int) style.aoawsq);
                currentLineJoin = (int) style.aoawsq;
            }

            if (currentLineCap != (int) style.aoawsr)
            {
                output.qukshb(fvedlo.igfdbp(613914), (int) style.aoawsr);
                currentLineCap = (int) style.aoawsr;
            }

            // The miter limit is written only while the cached join is 0 and the limit is nonzero.
            // Both comparison and storage use the value truncated to int, so a limit of 4.7 is
            // written and cached as 4.
            if (currentLineJoin == 0 && currentMiterLimit != (int) style.aoawss && (int) style.aoawss != 0)
            {
                output.qukshe(fvedlo.igfdbp(613859), (int) style.aoawss);
                currentMiterLimit = (int) style.aoawss;
            }

            // The cache holds the style actually written, which is lbufcc or its zero-width
            // override. The comparison, however, is made against aoawsp, and one aoawsp value
            // always forces a rewrite.
            if (currentDashStyle != style.aoawsp || (int) style.aoawsp == fvedlp.igfdbs(26))
            {
                // The preset dash patterns are scaled from width. unit is a fixed multiple of it
                // and is passed as the first operand.
                double width = style.lbufch, unit = fvedlp.igfdbv(176) * width;
                var dashStyle = style.lbufcc;

                if (width == fvedlp.igfdbv(19))
                {
                    dashStyle = (fvdzww) fvedlp.igfdbs(0);
                }

                switch (dashStyle)
                {
                    case fvdzww.xblswj:
                        output.quksha(fvedlo.igfdbp(613860));
                        break;

                    case fvdzww.xblswk:
                        output.qukshb(fvedlo.igfdbp(613869), unit, width);
                        break;

                    case fvdzww.xblswl:
                        output.qukshb(fvedlo.igfdbp(613829), width);
                        break;

                    case fvdzww.xblswm:
                        output.qukshb(fvedlo.igfdbp(613846), unit, width);
                        break;

                    case fvdzww.xblswn:
                        output.qukshb(fvedlo.igfdbp(613820), unit, width);
                        break;

                    case fvdzww.xblswo:
                        // Each custom dash entry is multiplied by the line width aoawsu and joined
                        // with a separator. With entries {2, 1} and width 3, the values 6 and 3
                        // are written.
                        var pattern = new StringBuilder(fvedlo.igfdbp(613752), fvedlp.igfdbs(16));
                        int count = ((style.aoawso == null) ? fvedlp.igfdbs(0) : style.aoawso.Length);

                        for (int i = fvedlp.igfdbs(0); i < count; i += fvedlp.igfdbs(1))
                        {
                            if (i > fvedlp.igfdbs(0))
                            {
                                pattern.Append((char) fvedlp.igfdbs(36));
                            }

                            pattern.Append(fvdzql.lmjdjm((style.aoawso[i]) * style.aoawsu));
                        }

                        // An odd entry count gets one extra entry, scaled by the line width, so
                        // the written array always has an even length.
                        if (count > fvedlp.igfdbs(0) && count % fvedlp.igfdbs(2) == fvedlp.igfdbs(1))
                        {
                            pattern.Append((char) fvedlp.igfdbs(36));
                            pattern.Append(fvdzql.lmjdjm(fvedlp.igfdbv(187) * style.aoawsu));
                        }
                        // The dash offset is aoawsn times the line width. Invariant culture keeps
                        // the decimal separator a point whatever the locale.
                        pattern.AppendFormat(CultureInfo.InvariantCulture, fvedlo.igfdbp(613758), (style.aoawsn * style.aoawsu));

                        string dash = pattern.ToString();
                        currentDashPattern = dash;
                        output.quksha(dash);
                        break;
                }
                currentDashStyle = dashStyle;
            }

            // For the mode equal to that constant, colours are compared with fvdzqi.kmgktf. For
            // any other mode, only the jaqfva fields are compared.
            if ((int) mode != fvedlp.igfdbs(2))
            {
                if (currentStrokeColor.jaqfva != color.jaqfva)
                {
                    output.quksha(fvdzql.lmjdjo(color, (fvdzng) fvedlp.igfdbs(1)));
                    output.quksha(fvedlo.igfdbp(613704));
                }
            }
            else if (!fvdzqi.kmgktf(currentStrokeColor, color))
            {
                output.quksha(fvdzql.lmjdjo(color, (fvdzng) fvedlp.igfdbs(2)));
                output.quksha(fvedlo.igfdbp(613715));
            }

            // The alpha state is written only when output.jfvdui.quynma reaches the threshold and
            // either alpha or flag has changed. The state is registered through jfvduj to get the
            // name that is written.
            if (output.jfvdui.quynma >= fvedlp.igfdbs(80) && (currentStrokeColor.jaqfvb != color.jaqfvb || currentStrokeFlag != flag))
            {
                var state = output.jfvdui.quynlb.waexyj(color.jaqfvb, flag);
                string stateName = output.jfvduj.ssbgfg(state);
                output.qukshc(fvedlo.igfdbp(613719), stateName);

                // When alpha falls below the threshold, emulwh is marked true on iwitej, if iwitej
                // exists.
                if (output.iwitej != null && color.jaqfvb < fvedlp.igfdbv(22))
                {
                    output.iwitej.emulwh = fvedlp.igfdbs(1) != 0;
                }
            }

            currentStrokeColor = color;
            currentStrokeFlag = flag;
        }

        /// <summary>
        /// Render mode 0 applies a fill only. Mode 2 clears the flag for the fill and also strokes,
        /// using a width scaled from size. Any other mode throws for text items.
        /// </summary>
        public void wlhjgj(fvdzyd item, fvdzng mode, int renderMode, double size)
        {
            var textItem = item as fvdzzj;

            if (textItem != null)
            {
                fvdzyf color = textItem.ssjbej;
                bool flag = textItem.ssjbek;

                if (renderMode == 0)
                {
                    ApplyFill(color, flag, mode);
                    return;
                }

                if (renderMode == fvedlp.igfdbs(2))
                {
                    ApplyFill(color, fvedlp.igfdbs(0) != 0, mode);
                    wlhjgi(new fvdzzd(color, size * fvedlp.igfdbv(178)), mode);
                    return;
                }

                throw new InvalidOperationException(fvedlo.igfdbp(613727));
            }

            // Items that are not text are supported only in render mode 0. Items that are neither
            // text nor shadings write nothing.
            if (renderMode != 0)
            {
                throw new InvalidOperationException(fvedlo.igfdbp(613649));
            }

            var shadedItem = item as fvdzza;

            if (shadedItem == null)
            {
                return;
            }

            // The pattern matrix is output.iwitek combined with vyatjk. The registered pattern
            // name is then written by two operators.
            fvdzzb matrix = output.iwitek;
            matrix.vluupm(vyatjk);

            var pattern = new fvdztg(output.jfvdui);
            pattern.jsdomo(shadedItem, matrix, output);

            string patternName = output.jfvduj.ssbgfk(pattern);
            output.qukshc(fvedlo.igfdbp(613536), patternName);
            output.qukshc(fvedlo.igfdbp(613593), patternName);

            currentFillColor = fvdzyf.ojhijf;
        }

        /// <summary>
        /// Sets the fill or stroke, the render mode, the text stroke width and the font, in that
        /// order, and writes each one only when it changes.
        /// </summary>
        public void wlhjgm(fvdzyj text, fvdzyd item, int renderMode)
        {
            wlhjgj(item, output.iwiteh, renderMode, text.amqcqp);

            if (currentRenderMode != renderMode)
            {
                output.qukshe(fvedlo.igfdbp(613506), renderMode);
                currentRenderMode = renderMode;
            }

            if (currentRenderMode == 0)
            {
                if (currentTextStrokeWidth != fvedlp.igfdbv(19))
                {
                    output.quksha(fvedlo.igfdbp(613514));
                    currentTextStrokeWidth = fvedlp.igfdbv(19);
                }
            }
            else
            {
                // The stroke width is the font size times a fixed factor, the same factor wlhjgj
                // uses for the stroke style.
                double strokeWidth = text.amqcqp * fvedlp.igfdbv(178);

                if (currentTextStrokeWidth != strokeWidth)
                {
                    output.qukshf(fvedlo.igfdbp(613516), strokeWidth);
                    currentTextStrokeWidth = strokeWidth;
                }
            }

            vyatjb = null;
            string fontName = output.quksgt(text, out vyatjb);

            // The font command is skipped only when both name and size match the cache.
            if (fontName == currentFontName && currentFontSize == text.amqcqp)
            {
                return;
            }

            output.qukshd(fvedlo.igfdbp(613534), fontName, text.amqcqp);

            currentFontName = fontName;

            currentFontSize = text.amqcqp;
        }

        /// <summary>
        /// When output.jfvduh.xeigoi is 0, the translation components are negated before they are
        /// gathered into vyatjj. vyatjm always receives the matrix unchanged.
        /// </summary>
        public void wlhjgn(fvdzzb transform, fvdzxh kind)
        {
            fvdzzb adjusted = transform;

            if ((int) output.jfvduh.xeigoi == 0)
            {
                adjusted.kbaahf = -transform.kbaahf;
                adjusted.kbaahg = -transform.kbaahg;
            }

            vyatjj.vluupm(adjusted);
            vyatjm.vluupm(transform);
        }

        /// <summary>
        /// Does nothing while vyatjj reports kbaahd. Otherwise it writes six values from the
        /// matrix, folds the matrix into vyatji, clears the pending matrix, and refreshes the
        /// copies in vyatjk and vyatjl.
        /// </summary>
        public void wlhjgo()
        {
            if (!vyatjj.kbaahd)
            {
                double[] values = vyatjj.vluuph();

                var arguments = new object[fvedlp.igfdbs(32)];
                arguments[fvedlp.igfdbs(0)] = values[fvedlp.igfdbs(0)];
                arguments[fvedlp.igfdbs(1)] = values[fvedlp.igfdbs(1)];
                arguments[fvedlp.igfdbs(2)] = values[fvedlp.igfdbs(2)];
                arguments[fvedlp.igfdbs(3)] = values[fvedlp.igfdbs(3)];
                arguments[fvedlp.igfdbs(13)] = values[fvedlp.igfdbs(13)];
                arguments[fvedlp.igfdbs(26)] = values[fvedlp.igfdbs(26)];
                output.qukshb(fvedlo.igfdbp(613484), arguments);

                vyatji.vluupm(vyatjj);
                vyatjj = default(fvdzzb);
                vyatjk = vyatji;
                vyatjl = vyatjk;

                vyatjl.vluupi();
            }
        }

        public void wlhjgq(fvdzyt segment)
        {
            WriteEnd(segment);
        }

        /// <summary>
        /// output.qukshp runs first and the pending transform is flushed next, so both come before
        /// the closing operator, which depends on segment.teftip.
        /// </summary>
        private void WriteEnd(fvdzyt segment)
        {
            output.qukshp();
            wlhjgo();
            output.quksha((int) segment.teftip == fvedlp.igfdbs(1) ? fvedlo.igfdbp(613390) : fvedlo.igfdbp(613380));
        }

        private void ApplyFill(fvdzyf color, bool flag, fvdzng mode)
        {
            color = fvdzqi.kmgktd(mode, color);

            // A set jaqfvh flag on the cached colour forces the fill to be written even if the
            // colours compare equal.
            if ((int) mode == fvedlp.igfdbs(2))
            {
                if (currentFillColor.jaqfvh || !fvdzqi.kmgktf(currentFillColor, color))
                {
                    output.quksha(fvdzql.lmjdjo(color, (fvdzng) fvedlp.igfdbs(2)));
                    output.quksha(fvedlo.igfdbp(613558));
                }
            }
            else if (currentFillColor.jaqfvh || currentFillColor.jaqfva != color.jaqfva)
            {
                output.quksha(fvdzql.lmjdjo(color, (fvdzng) fvedlp.igfdbs(1)));
                output.quksha(fvedlo.igfdbp(613555));
            }

            if (output.jfvdui.quynma >= fvedlp.igfdbs(80) && (currentFillColor.jaqfvb != color.jaqfvb || currentFillFlag != flag))
            {
                var state = output.jfvdui.quynlb.waexyi(color.jaqfvb, flag);
                string stateName = output.jfvduj.ssbgfg(state);
                output.qukshc(fvedlo.igfdbp(613562), stateName);

                if (output.iwitej != null && color.jaqfvb < fvedlp.igfdbv(22))
                {
                    output.iwitej.emulwh = fvedlp.igfdbs(1) != 0;
                }
            }

            currentFillColor = color;
            currentFillFlag = flag;
        }

        /// <summary>
        /// Reuses the cached fill colour and flag with a new alpha. Routing through ApplyFill means
        /// only the alpha state is written if the colour itself is unchanged.
        /// </summary>
        internal void wlhjgl(double alpha, fvdzng mode)
        {
            fvdzyf color = currentFillColor;
            color.jaqfvb = alpha;
            ApplyFill(color, currentFillFlag, mode);
        }

        #endregion
    }
}
