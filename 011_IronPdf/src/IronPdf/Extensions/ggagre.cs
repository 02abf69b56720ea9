/*
 * Writes drawing-state commands through a ggagrf writer and remembers what it last wrote, so
 * brush, render-mode, stroke-width and font calls emit a command only when the tracked value
 * changes. Solid brushes go to a color setter that compares against currentColor and may register
 * an extra state resource, while ggagqo brushes become a named pattern resource. Offsets queue in
 * gusqvc until hwcmoj flushes them as one six-number command and folds them into gusqvb, gusqvd
 * and gusqve. Copies made by MemberwiseClone share the same writer and reference fields.
 */
using System;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed partial class ggagre : ggagdd
    {
        /// <summary>
        /// Set once in the constructor; every command in this class goes through it.
        /// </summary>
        private readonly ggagrf writer;

        private double lastLineWidth = ggakdd.ayer(93);

        internal ggagpi gusqui;

        private int lastLineCap = -1;

        private int lastLineJoin = -1;

        internal int gusquj;

        private string lastName;

        private double lastMiterLimit = ggakdd.ayer(93);

        private bool lastFlag;

        private ggagok lastStyle = (ggagok)(-1);

        /// <summary>
        /// Compared together with the color's hjukii to decide whether a new state resource must be
        /// written.
        /// </summary>
        private bool currentStateFlag;

        internal ggagjx gusquu;

        private ggagpt pendingColor = ggagpt.uyvlmo;

        /// <summary>
        /// Reset to ggagpt.uyvlmo after a pattern brush, so the next solid color is compared
        /// against that value and not the color used before the pattern.
        /// </summary>
        private ggagpt currentColor = ggagpt.uyvlmo;

        private double currentFontSize;

        private string currentFontName = string.Empty;

        /// <summary>
        /// Starts at 0, so the first font call in render mode 0 writes no render-mode command.
        /// </summary>
        private int currentRenderMode;

        /// <summary>
        /// Compared by exact equality, so a width that differs only by rounding is written again.
        /// </summary>
        private double currentStrokeWidth;

        public ggagqt gusquz;

        public bool gusqva;

        public ggagqp gusqvb;

        public ggagqp gusqvc;

        public ggagqp gusqvd;

        public ggagqp gusqve;

        public ggagqp gusqvf;

        public ggagre(ggagrf output)
        {
            writer = output;
        }

        /// <summary>
        /// Delegates to hwcmoh so callers that need the concrete type can get a typed shallow copy.
        /// </summary>
        object ggagdd.Clone()
        {
            return hwcmoh();
        }

        public ggagre hwcmoh()
        {
            return (ggagre)MemberwiseClone();
        }

        public void awpx()
        {
            writer.hutdvx(ggakdc.aibjvo(436816));
        }

        public void hwcmoi()
        {
            writer.hutdvx(ggakdc.aibjvo(436780));
        }

        /// <summary>
        /// Render mode 0 sets the fill color from the brush's own flag. The mode equal to
        /// ggakdd.aibjvo(2) sets the color with a fixed flag and also applies a ggagqr built from
        /// size times ggakdd.ayer(176). Any other mode on a solid brush throws. Non-solid brushes
        /// throw for any non-zero mode, and brushes that are neither kind are ignored.
        /// </summary>
        public void hwcmoh(ggagpr brush, ggageu target, int renderMode, double size)
        {
            ggagqx solid = brush as ggagqx;
            if (solid != null)
            {
                ggagpt color = solid.egwvie;
                bool flag = solid.egwvie;
                if (renderMode == 0)
                {
                    hwcmoh(color, flag, target);
                    return;
                }
                if (renderMode == ggakdd.aibjvo(2))
                {
                    hwcmoh(color, ggakdd.aibjvo(0) != 0, target);
                    hwcmoh(new ggagqr(color, size * ggakdd.ayer(176)), target);
                    return;
                }
                throw new InvalidOperationException(ggakdc.aibjvo(437105));
            }
            if (renderMode != 0)
            {
                throw new InvalidOperationException(ggakdc.aibjvo(437055));
            }
            ggagqo shading = brush as ggagqo;
            if (shading == null)
            {
                return;
            }
            // The pattern is built from writer.tjwbfu combined with gusqvd, so it follows the
            // transform last flushed by hwcmoj.
            ggagqp matrix = writer.tjwbfu;
            matrix.ipbejr(gusqvd);
            ggagku pattern = new ggagku(writer.hmytce);
            pattern.qixppf(shading, matrix, writer);
            string name = writer.hmytce.vrgnnl(pattern);
            writer.hutdvx(ggakdc.aibjvo(437198), name);
            writer.hutdvx(ggakdc.aibjvo(437239), name);
            currentColor = ggagpt.uyvlmo;
        }

        private void hwcmoh(ggagpt color, bool flag, ggageu target)
        {
            // The color is adjusted for the target before comparing, so the cache holds the
            // adjusted value.
            color = ggaghw.yvjknb(target, color);
            if ((int)target == ggakdd.aibjvo(2))
            {
                if (currentColor.hjukii || !ggaghw.yvjknb(currentColor, color))
                {
                    writer.hutdvx(ggaghz.gjjyrg(color, (ggageu)ggakdd.aibjvo(2)));
                    writer.hutdvx(ggakdc.aibjvo(437208));
                }
            }
            else if (currentColor.hjukii || currentColor.hjukij != color.hjukij)
            {
                writer.hutdvx(ggaghz.gjjyrg(color, (ggageu)ggakdd.aibjvo(1)));
                writer.hutdvx(ggakdc.aibjvo(437213));
            }
            // Only runs when writer.hmytce.wohksa is at least ggakdd.aibjvo(79) and either hjukii
            // or the flag changed.
            if (writer.hmytce.wohksa >= ggakdd.aibjvo(79) && (currentColor.hjukii != color.hjukii || currentStateFlag != flag))
            {
                ggagjv state = writer.hmytce.wohkrz.gyigfh(color.hjukii, flag);
                string stateName = writer.hmytce.vrgnnl(state);
                writer.hutdvx(ggakdc.aibjvo(437204), stateName);
                if (writer.tjwbft != null && color.hjukii < ggakdd.ayer(25))
                {
                    writer.tjwbft.agdwln = (ggakdd.aibjvo(1) != 0);
                }
            }
            // The cache is updated only after the commands are written, so the next call compares
            // against what was actually emitted.
            currentColor = color;
            currentStateFlag = flag;
        }

        public void hwcmoh(ggagpx font, ggagpr brush, int renderMode)
        {
            // The brush is applied first with writer.tjwbfr as the target, passing the font size
            // so that stroked text gets a width that scales with it.
            hwcmoh(brush, writer.tjwbfr, renderMode, font.oixesg);

            if (currentRenderMode != renderMode)
            {
                writer.hutdvx(ggakdc.aibjvo(437164), renderMode);
                currentRenderMode = renderMode;
            }
            if (currentRenderMode == 0)
            {
                if (currentStrokeWidth != ggakdd.ayer(17))
                {
                    writer.hutdvx(ggakdc.aibjvo(437156));
                    currentStrokeWidth = ggakdd.ayer(17);
                }
            }
            else
            {
                // This uses the same size factor as the ggagqr in the brush method, so the
                // stroke-width command and the brush stroke agree.
                double val = font.oixesg * ggakdd.ayer(176);
                if (currentStrokeWidth != val)
                {
                    writer.hutdvx(ggakdc.aibjvo(437154), val);
                    currentStrokeWidth = val;
                }
            }
            gusquu = null;
            string text = writer.hutdvx(font, out gusquu);
            // The font command is skipped only when both the resolved name and the size are
            // unchanged.
            if (!(text != currentFontName) && currentFontSize == font.oixesg)
            {
                return;
            }
            if (writer.hmytce.dgmfst != 0)
            {
                writer.hutdvx(ggakdc.aibjvo(437168), text, font.oixesg);
            }
            else
            {
                writer.hutdvx(ggakdc.aibjvo(437168), text, font.oixesg);
            }
            currentFontName = text;
            currentFontSize = font.oixesg;
        }

        /// <summary>
        /// When writer.hmytce.dgmfst is 0, gusqvc receives a copy with roikcr and roikcs negated,
        /// while gusqvf always receives the offset as given.
        /// </summary>
        public void hwcmoh(ggagqp offset, ggagov kind)
        {
            ggagqp value = offset;
            if (writer.hmytce.dgmfst == 0)
            {
                value.roikcr = -offset.roikcr;
                value.roikcs = -offset.roikcs;
            }
            gusqvc.ipbejr(value);
            gusqvf.ipbejr(offset);
        }

        /// <summary>
        /// Does nothing while gusqvc.roikcr holds. Otherwise it writes six of its components,
        /// merges it into gusqvb, clears it, and copies the result into gusqvd and gusqve before
        /// calling gusqve.ipbejr.
        /// </summary>
        public void hwcmoj()
        {
            if (gusqvc.roikcr)
            {
                return;
            }
            double[] array = gusqvc.awpb();
            writer.hutdvx(ggakdc.aibjvo(437122), array[ggakdd.aibjvo(0)], array[ggakdd.aibjvo(1)], array[ggakdd.aibjvo(2)], array[ggakdd.aibjvo(3)], array[ggakdd.aibjvo(13)], array[ggakdd.aibjvo(26)]);
            gusqvb.ipbejr(gusqvc);
            gusqvc = default(ggagqp);
            gusqvd = gusqvb;
            gusqve = gusqvd;
            gusqve.ipbejr();
        }

        /// <summary>
        /// Converts the source into a ggagqh through vmpqdg, then follows the same path as a
        /// ready-made state.
        /// </summary>
        public void hwcmoh(ggagqv source)
        {
            ggagqh state = new ggagqh();
            state.vmpqdg(source);
            hwcmoi(state);
        }

        public void hwcmoh(ggagqh state)
        {
            hwcmoi(state);
        }

        /// <summary>
        /// writer.hutdvz runs before any pending offset is flushed. The final command depends on
        /// whether state.lvcrdh equals ggakdd.aibjvo(1).
        /// </summary>
        private void hwcmoi(ggagqh state)
        {
            ggagrf output = writer;
            output.hutdvz();
            hwcmoj();
            writer.hutdvx((int)state.lvcrdh == ggakdd.aibjvo(1) ? ggakdc.aibjvo(437280) : ggakdc.aibjvo(437290));
        }
    }
}
