/*
 * Keeps a cache of the last values written to an lvmuly writer and emits a command through
 * writer.pgrdod only when a value differs from that cache. It does this for pen properties (width,
 * join, cap, miter limit, dash), stroke and fill colours, font selection and size, and horizontal
 * scaling. The pen and brush setters share the strokeColor and fillColor caches, and the font
 * setter applies its brush first, so text colour goes through the same fill caching. Transforms
 * are not written at once: wkvwqj(lvmulj, int) accumulates them into djhkma and wkvwql flushes
 * them. ApplyState relies on that flush happening before its closing command.
 */
using System;
using System.Globalization;
using System.Text;
using typekey83a3a73ddb5a42c2968d3530d18a6b6d;
using typekey14dfcad6e38245a196fcab1d5ebc8333;
using typekey5ecb7de318714b22acfd88cf2f98be28;

namespace IronPdf.Extensions
{
    internal sealed class lvmulx : lvmtzv
    {
        /// <summary>
        /// Every command goes out through this writer, which is set once by the constructor.
        /// </summary>
        private readonly lvmuly writer;

        internal int djhklg = 0;
        internal lvmuke djhklh = null;

        /// <summary>
        /// Whatever lvmxrj.aybw(0x5D) yields is the assumed starting width, so a first pen with
        /// exactly that width writes no width command.
        /// </summary>
        private double lineWidth = lvmxrj.aybw(0x5D);
        /// <summary>
        /// -1 serves as "unknown", so the first pen writes its join and cap unless the pen itself
        /// carries -1.
        /// </summary>
        private int lineJoin = -1;
        private int lineCap = -1;

        private string dashPattern = null;
        private bool strokeFlag = false;
        private bool fillFlag = false;

        /// <summary>
        /// Cleared and then refilled by writer.pgrdod(font, out djhkls) on every font call.
        /// </summary>
        internal lvmufp djhkls = null;

        private double miterLimit = lvmxrj.aybw(0x5D);
        /// <summary>
        /// Starts at -1 so the dash block runs for the first pen whose cvqhnc is not -1.
        /// </summary>
        private int dashStyle = -1;
        /// <summary>
        /// Defaults to 0, so a first font call with index 0 writes no index command.
        /// </summary>
        private int fontIndex;

        private lvmukp strokeColor = lvmukp.skupnf;
        private lvmukp fillColor = lvmukp.skupnf;

        private double fontSize;
        private string fontName = string.Empty;

        /// <summary>
        /// Defaults to 0, so the first font call always writes a scaling command on either branch
        /// unless the compared value is itself 0.
        /// </summary>
        private double horizontalScaling;

        public lvmuln djhklx;
        public bool djhkly;
        public lvmulj djhklz;

        public lvmulj djhkma;

        public lvmulj djhkmb;

        public lvmulj djhkmc;
        public lvmulj djhkmd;

        public lvmulx(lvmuly output) => writer = output;

        /// <summary>
        /// Creates a new strongly-typed copy of the current instance.
        /// </summary>
        /// <returns>New copy of the current instance.</returns>
        public lvmulx wkvwqj() => (lvmulx)MemberwiseClone();

        /// <summary>
        /// MemberwiseClone copies every field, so a copy starts with the same caches and shares the
        /// writer reference.
        /// </summary>
        object lvmtzv.wkvwqj() => wkvwqj();

        public void awna() => writer.pgrdod(lvmxri.dykfqh(0x6ABA4));

        public void wkvwqk() => writer.pgrdod(lvmxri.dykfqh(0x6ABA0));

        public void wkvwqj(lvmull pen, int mode)
        {
            lvmukp color = pen.dbbfcu;
            bool flag = pen.dbbfcu;
            // The colour is mapped through lvmuds.feqskq(mode, ...) first, so the cache holds
            // mapped colours and later comparisons use them too.
            color = lvmuds.feqskq(mode, color);

            if (lineWidth != pen.cvqhmy)
            {
                writer.pgrdod(lvmxri.dykfqh(0x6ABBC), pen.cvqhmy);
                lineWidth = pen.cvqhmy;
            }

            if (lineJoin != pen.cvqhna)
            {
                writer.pgrdod(lvmxri.dykfqh(0x6ABB3), pen.cvqhna);
                lineJoin = pen.cvqhna;
            }

            if (lineCap != pen.cvqhmz)
            {
                writer.pgrdod(lvmxri.dykfqh(0x6AB88), pen.cvqhmz);
                lineCap = pen.cvqhmz;
            }

            // Uses lineJoin after the update above, so a join set by this same pen counts. The
            // limit is truncated: a limit of 4.7 writes 4 and caches 4.0, so a second 4.7 pen
            // writes nothing.
            if (lineJoin == 0 && miterLimit != (int)pen.cvqhnb && (int)pen.cvqhnb != 0)
            {
                writer.pgrdod(lvmxri.dykfqh(0x6AB81), (int)pen.cvqhnb);
                miterLimit = (int)pen.cvqhnb;
            }

            // Besides a change, one particular cvqhnc value forces the dash command to be
            // rewritten every time.
            if (dashStyle != pen.cvqhnc || pen.cvqhnc == lvmxrj.dykfqh(0x20))
            {
                double unit = pen.dbbfcu;
                var scaled = lvmxrj.aybw(0xaf) * unit;
                var style = pen.dbbfcw;
                // When unit equals lvmxrj.aybw(0x11), the pen's own style is overridden.
                if (unit == lvmxrj.aybw(0x11)) style = lvmxrj.dykfqh(0x0);

                // A style outside 0 to 5 writes nothing, but it is still cached below.
                switch (style)
                {
                    case 0:
                        writer.pgrdod(lvmxri.dykfqh(0x6AB9E));
                        break;
                    case 1:
                        writer.pgrdod(lvmxri.dykfqh(0x6AB97), scaled, unit);
                        break;
                    case 2:
                        writer.pgrdod(lvmxri.dykfqh(0x6AC7F), unit);
                        break;
                    case 3:
                        writer.pgrdod(lvmxri.dykfqh(0x6AC4C), scaled, unit);
                        break;
                    case 4:
                        writer.pgrdod(lvmxri.dykfqh(0x6AC26), scaled, unit);
                        break;

                    case 5:
                        // Each entry of cvqhne is multiplied by the pen width cvqhmy, and entries
                        // are separated by one char. A null array yields only the prefix and
                        // suffix.
                        var builder = new StringBuilder(lvmxri.dykfqh(0x6ACEA), lvmxrj.dykfqh(0xF));
                        var count = (pen.cvqhne == null) ? lvmxrj.dykfqh(0x0) : pen.cvqhne.Length;
                        for (var index = lvmxrj.dykfqh(0x0); index < count; index += lvmxrj.dykfqh(0x1))
                        {
                            if (index > lvmxrj.dykfqh(0x0)) builder.Append((char)lvmxrj.dykfqh(0x24));
                            builder.Append(lvmudv.qfmfrt(pen.cvqhne[index] * pen.cvqhmy));
                        }
                        // IMPORTANT! An odd dash pattern yields weird strokes,
                        // so we handle it in a special way.
                        if (count > lvmxrj.dykfqh(0x0) && count % lvmxrj.dykfqh(0x7) == lvmxrj.dykfqh(0x1))
                        {
                            // Appends one extra entry, lvmxrj.aybw(0xb9) times the width.
                            builder.Append((char)lvmxrj.dykfqh(0x24));
                            builder.Append(lvmudv.qfmfrt(lvmxrj.aybw(0xb9) * pen.cvqhmy));
                        }
                        // The offset cvqhnd is also scaled by the width. InvariantCulture keeps
                        // the decimal separator independent of the machine's locale.
                        builder.AppendFormat(CultureInfo.InvariantCulture, lvmxri.dykfqh(0x6ACE4), pen.cvqhnd * pen.cvqhmy);
                        dashPattern = builder.ToString();
                        writer.pgrdod(dashPattern);
                        break;
                }

                dashStyle = style;
            }

            // On the first path only the ajgxnx member is compared. On the other path the whole
            // colour is compared with lvmuds.feqskq.
            if (mode != lvmxrj.dykfqh(0x7))
            {
                if (strokeColor.ajgxnx != color.ajgxnx)
                {
                    writer.pgrdod(lvmudv.qfmfrt(color, lvmxrj.dykfqh(0x1)));
                    writer.pgrdod(lvmxri.dykfqh(0x6ACFA));
                }
            }
            else if (!lvmuds.feqskq(strokeColor, color))
            {
                writer.pgrdod(lvmudv.qfmfrt(color, lvmxrj.dykfqh(0x7)));
                writer.pgrdod(lvmxri.dykfqh(0x6ACF1));
            }

            // Above the writer's iwoglt threshold, a colour-space object from iwoglt.yrgnnv is
            // registered through pdgusr and its resource name is written. This happens whenever
            // ajgxnx or the flag changed.
            if (writer.jjkyhy.iwoglt >= lvmxrj.dykfqh(0x51) && (strokeColor.ajgxnx != color.ajgxnx || strokeFlag != flag))
            {
                var colorSpace = writer.jjkyhy.iwoglt.yrgnnv(color.ajgxnx, flag);
                var resourceName = writer.jjkyhy.pdgusr(colorSpace);
                writer.pgrdod(lvmxri.dykfqh(0x6ACCD), resourceName);

                if (writer.ljjqob != null && color.ajgxnx < lvmxrj.aybw(0x15))
                {
                    writer.ljjqob.pnogit = lvmxrj.dykfqh(0x1) != 0;
                }
            }

            // The caches are updated even when nothing was written, and only after all comparisons
            // have used the old values.
            strokeColor = color;
            strokeFlag = flag;
        }

        /// <summary>
        /// For a solid lvmulr brush, the kind picks fill only, or fill plus a stroke pen built from
        /// the colour and scale times lvmxrj.aybw(0xb0). Any other kind throws. Other brushes
        /// require kind 0.
        /// </summary>
        public void wkvwqj(lvmukn brush, int mode, int kind, double scale)
        {
            if (brush is lvmulr pat1)
            {
                lvmukp color = pat1.imqgnr;
                bool flag = pat1.imqgnr;

                if (kind == lvmxrj.dykfqh(0x0))
                {
                    SetFillColor(color, flag, mode);
                }
                else if (kind == lvmxrj.dykfqh(0x7))
                {
                    SetFillColor(color, lvmxrj.dykfqh(0x0) != 0, mode);
                    wkvwqj(new lvmull(color, scale * lvmxrj.aybw(0xb0)), mode);
                }
                else
                {
                    throw new InvalidOperationException(lvmxri.dykfqh(0x6ACC5));
                }
            }
            else
            {
                if (kind != 0) throw new InvalidOperationException(lvmxri.dykfqh(0x6ACB3));

                var pat2 = brush as lvmuli;
                // A brush that is neither lvmulr nor lvmuli is ignored silently.
                if (pat2 == null) return;
                // The writer's ljjqon matrix is combined with djhkmb before the pattern object is
                // built, and that object is registered as a resource.
                var matrix = writer.ljjqon;
                matrix.eeynpf(djhkmb);

                var pat3 = new lvmugl(writer.jjkyhy);
                pat3.mqythu(pat2, matrix, writer);
                var name = writer.jjkyhy.pdgusr(pat3);

                writer.pgrdod(lvmxri.dykfqh(0x6AD4B), name);
                writer.pgrdod(lvmxri.dykfqh(0x6AD5E), name);

                // Resets the fill cache, so the next solid fill is compared against the initial
                // colour rather than the colour used before the pattern.
                fillColor = lvmukp.skupnf;
            }
        }

        private void SetFillColor(lvmukp color, bool flag, int mode)
        {
            color = lvmuds.feqskq(mode, color);
            // This is the cached colour's ajgxnx member read as a bool. While it is true, the fill
            // colour is rewritten even if unchanged.
            bool currentFlag = fillColor.ajgxnx;

            if (mode != lvmxrj.dykfqh(0x7))
            {
                if (currentFlag || fillColor.ajgxnx != color.ajgxnx)
                {
                    writer.pgrdod(lvmudv.qfmfrt(color, lvmxrj.dykfqh(0x1)));
                    writer.pgrdod(lvmxri.dykfqh(0x6AD51));
                }
            }
            else if (currentFlag || !lvmuds.feqskq(fillColor, color))
            {
                writer.pgrdod(lvmudv.qfmfrt(color, lvmxrj.dykfqh(0x7)));
                writer.pgrdod(lvmxri.dykfqh(0x6AD2C));
            }

            if (writer.jjkyhy.iwoglt >= lvmxrj.dykfqh(0x51) && (fillColor.ajgxnx != color.ajgxnx || fillFlag != flag))
            {
                var colorSpace = writer.jjkyhy.iwoglt.yrgnnw(color.ajgxnx, flag);
                var resourceName = writer.jjkyhy.pdgusr(colorSpace);
                writer.pgrdod(lvmxri.dykfqh(0x6AD28), resourceName);

                if (writer.ljjqob != null && color.ajgxnx < lvmxrj.aybw(0x15))
                {
                    writer.ljjqob.pnogit = lvmxrj.dykfqh(0x1) != 0;
                }
            }

            fillColor = color;
            fillFlag = flag;
        }

        /// <summary>
        /// Reuses the cached fill colour with only ajgxnx replaced, then reapplies it with the
        /// cached flag through SetFillColor.
        /// </summary>
        internal void wkvwqj(double value, int mode)
        {
            var color = fillColor;
            color.ajgxnx = value;
            SetFillColor(color, fillFlag, mode);
        }

        public void wkvwqj(lvmukt font, lvmukn brush, int index)
        {
            // Passes index as the brush kind, so an index the brush method does not accept makes
            // it throw before any font command.
            wkvwqj(brush, writer.ljjqod, index, font.cpclmy);
            if (fontIndex != index)
            {
                writer.pgrdod(lvmxri.dykfqh(0x6AD20), index);

                fontIndex = index;
            }

            // Index 0 forces scaling back to lvmxrj.aybw(0x11). Any other index uses the font size
            // times lvmxrj.aybw(0xb0).
            if (fontIndex == 0)
            {
                if (horizontalScaling != lvmxrj.aybw(0x11))
                {
                    writer.pgrdod(lvmxri.dykfqh(0x6AD38));
                    horizontalScaling = lvmxrj.aybw(0x11);
                }
            }
            else
            {
                var scaling = font.cpclmy * lvmxrj.aybw(0xb0);
                if (horizontalScaling != scaling)
                {
                    writer.pgrdod(lvmxri.dykfqh(0x6AD36), scaling);

                    horizontalScaling = scaling;
                }
            }

            djhkls = null;
            var name = writer.pgrdod(font, out djhkls);

            // Both branches write the same command. fontName changes only when written, but
            // fontSize is cached on every call.
            if (name != fontName || fontSize != font.cpclmy)
            {
                if (writer.jjkyhy.tuggam != 0)
                {
                    writer.pgrdod(lvmxri.dykfqh(0x6AD04), name, font.cpclmy);
                }
                else
                {
                    writer.pgrdod(lvmxri.dykfqh(0x6AD04), name, font.cpclmy);
                }

                fontName = name;
            }
            fontSize = font.cpclmy;
        }

        /// <summary>
        /// When tuggam is 0, iybbso and iybbsp are negated in the copy that goes into djhkma.
        /// djhkmd receives the matrix unchanged.
        /// </summary>
        public void wkvwqj(lvmulj matrix, int mode)
        {
            var adjusted = matrix;
            if (writer.jjkyhy.tuggam == 0)
            {
                adjusted.iybbso = -matrix.iybbso;
                adjusted.iybbsp = -matrix.iybbsp;
            }

            djhkma.eeynpf(adjusted);

            djhkmd.eeynpf(matrix);
        }

        public void wkvwql()
        {
            // Returns without writing when the pending matrix's iybbsm is set.
            if (djhkma.iybbsm) return;
            var values = djhkma.awmd();

            writer.pgrdod(lvmxri.dykfqh(0x6AD16),
                values[lvmxrj.dykfqh(0x0)], values[lvmxrj.dykfqh(0x1)],
                values[lvmxrj.dykfqh(0x7)], values[lvmxrj.dykfqh(0x12)],
                values[lvmxrj.dykfqh(0x8)], values[lvmxrj.dykfqh(0x20)]);

            // After writing, the pending matrix is folded into djhklz and cleared to default.
            // djhkmb and djhkmc are then taken from the result.
            djhklz.eeynpf(djhkma);
            djhkma = default(lvmulj);
            djhkmb = djhklz;
            djhkmc = djhkmb;

            djhkmc.eeynpf();
        }

        public void wkvwqj(lvmulp source)
        {
            // Builds an lvmulc from the source with wgytlx, then applies it exactly as the lvmulc
            // overload does.
            var state = new lvmulc();
            state.wgytlx(source);
            ApplyState(state);
        }

        public void wkvwqj(lvmulc state) => ApplyState(state);

        private void ApplyState(lvmulc state)
        {
            // Order matters: pgrdof runs first, then any pending transform is flushed, and only
            // then is one of two commands written, chosen by niojhy.
            writer.pgrdof();
            wkvwql();
            writer.pgrdod(state.niojhy == lvmxrj.dykfqh(0x1) ? lvmxri.dykfqh(0x6ADB4) : lvmxri.dykfqh(0x6ADBE));
        }
    }
}
