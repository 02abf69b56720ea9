/*
 * Holds one table row: its cells, a link back to its table, and its row index. It resolves column
 * and row spans, then writes itself to a stream. PdfTable calls ApplySpans and then
 * RemoveSpannedCells on each row in ascending order, and only after all rows exist. ApplySpans
 * replaces covered cells with a shared placeholder, and RemoveSpannedCells later drops every
 * hidden cell. Writing emits a leading part through pqntxd, the remaining cells, a separator, an
 * optional second pqntxd part, RowEnd, and finally a call to bxbdgo.pleokv.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal partial class PdfTableRow : pwwdvo
    {
        /// <summary>
        /// Byte sequences computed once, when the type is loaded, from pwweyr.bddbwd and
        /// pwwdsv.yio. RowEnd is written near the end of yjsjwx.
        /// </summary>
        private static readonly byte[] Token01 = pwwdsv.yio(pwweyr.bddbwd("", 62275));
        private static readonly byte[] Token02 = pwwdsv.yio(pwweyr.bddbwd("", 57680));
        private static readonly byte[] Token03 = pwwdsv.yio(pwweyr.bddbwd("", 60869));
        private static readonly byte[] Token04 = pwwdsv.yio(pwweyr.bddbwd("", 63416));
        private static readonly byte[] Token05 = pwwdsv.yio(pwweyr.bddbwd("", 61790));
        private static readonly byte[] Token06 = pwwdsv.yio(pwweyr.bddbwd("", 60784));
        private static readonly byte[] Token07 = pwwdsv.yio(pwweyr.bddbwd("", 58513));
        private static readonly byte[] Token08 = pwwdsv.yio(pwweyr.bddbwd("", 57834));
        private static readonly byte[] Token09 = pwwdsv.yio(pwweyr.bddbwd("", 59993));
        private static readonly byte[] Token10 = pwwdsv.yio(pwweyr.bddbwd("", 60398));
        private static readonly byte[] Token11 = pwwdsv.yio(pwweyr.bddbwd("", 59612));
        private static readonly byte[] Token12 = pwwdsv.yio(pwweyr.bddbwd("", 57619));
        private static readonly byte[] Token13 = pwwdsv.yio(pwweyr.bddbwd("", 60345));
        private static readonly byte[] Token14 = pwwdsv.yio(pwweyr.bddbwd("", 61347));
        private static readonly byte[] Token15 = pwwdsv.yio(pwweyr.bddbwd("", 61729));
        private static readonly byte[] Token16 = pwwdsv.yio(pwweyr.bddbwd("", 58483));
        private static readonly byte[] Token17 = pwwdsv.yio(pwweyr.bddbwd("", 57574));
        private static readonly byte[] RowEnd = pwwdsv.yio(pwweyr.bddbwd("", 61501));
        private static readonly byte[] Token18 = pwwdsv.yio(pwweyr.bddbwd("", 61104));
        private static readonly byte[] Token19 = pwwdsv.yio(pwweyr.bddbwd("", 57789));
        private static readonly byte[] Token20 = pwwdsv.yio(pwweyr.bddbwd("", 57933));
        private static readonly byte[] Token21 = pwwdsv.yio(pwweyr.bddbwd("", 62016));
        private static readonly byte[] Token22 = pwwdsv.yio(pwweyr.bddbwd("", 63350));

        private ArrayList cells;
        private readonly PdfTable table;
        private readonly int rowIndex;
        private int columnPosition;

        /// <summary>
        /// pqntxd runs before rowIndex is assigned, so rowIndex still reads 0 during that call.
        /// </summary>
        protected internal PdfTableRow(pwwdyg document, PdfTable table, pwwdue source, int index)
            : base(document)
        {
            this.table = table;
            pqntxd(source);
            rowIndex = index;
        }

        protected internal PdfTableRow(pwwdyg document, PdfTable table, pwwedi source, int index)
            : base(document)
        {
            this.table = table;
            pqntxd(source);
            rowIndex = index;
        }

        /// <summary>
        /// i advances only when a cell is kept, because RemoveAt shifts later cells down. For
        /// example, [A, hidden, hidden, B] becomes [A, B] in four passes.
        /// </summary>
        protected internal void RemoveSpannedCells()
        {
            int i = 0;
            while (i < cells.Count)
            {
                bool hidden = ((pwwdwc)cells[i]).ykf();

                if (hidden)
                {
                    cells.RemoveAt(i);
                    continue;
                }

                i += 1;
            }
        }

        protected internal ArrayList GetCells()
        {
            return cells;
        }

        protected internal PdfTable GetTable()
        {
            return table;
        }

        /// <summary>
        /// One placeholder instance, built with true, fills every covered slot in this row and in
        /// the rows below. Covered slots are replaced, not removed, so indices keep matching column
        /// positions until RemoveSpannedCells runs.
        /// </summary>
        protected internal void ApplySpans()
        {
            pwwdwc placeholder = new pwwdwc(true);

            for (int index = 0; index < cells.Count; index++)
            {
                pwwdwc cell = (pwwdwc)cells[index];

                // For a cell at index 1 with dexpwt 3, slots 2 and 3 are folded into it through
                // ykc and jfwqml and then replaced. Slots past the end of the row are skipped, not
                // treated as errors.
                if (((pwwdsp)cell).dexpwt > 1)
                {
                    int colspan = ((pwwdsp)cell).dexpwt;
                    for (int next = index + 1; next < index + colspan; next++)
                    {
                        if (next < cells.Count)
                        {
                            pwwdwc merged = (pwwdwc)cells[next];
                            cell.ykc(cell.jfwqml() + merged.jfwqmm());
                            cell.jfwqml(cell.jfwqmm() + merged.jfwqmm());
                            cells[next] = placeholder;
                        }
                    }
                }

                // Row spanning stops at the last table row. For a cell in row 2 with dexpww 3 in a
                // four-row table, only row 3 is touched. The matching cell there receives
                // jfwqmk(cell), and if the cell also spans columns, the next dexpwt-1 slots in
                // that row become placeholders.
                if (((pwwdsp)cell).dexpww > 1)
                {
                    ArrayList rows = table.GetRows();
                    for (int offset = 1; offset < ((pwwdsp)cell).dexpww; offset++)
                    {
                        if (rowIndex + offset >= rows.Count)
                        {
                            break;
                        }

                        PdfTableRow below = (PdfTableRow)rows[rowIndex + offset];
                        ((pwwdwc)below.GetCells()[index]).jfwqmk(cell);

                        if (((pwwdsp)cell).dexpwt > 1)
                        {
                            int span = ((pwwdsp)cell).dexpwt;
                            for (int column = index + 1; column < index + span; column++)
                            {
                                if (column < below.GetCells().Count)
                                {
                                    below.GetCells()[column] = placeholder;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cells are written in list order. Any hidden cells are gone only if RemoveSpannedCells
        /// has already run.
        /// </summary>
        public override void yjsjwx(Stream vty)
        {
            pqntxd(vty);

            for (int i = 0; i < cells.Count; i++)
            {
                pwwdwc cell = (pwwdwc)cells[i];
                cell.yjsjwx(vty);
            }

            vty.Write(pwwdvo.bxbdgm, 0, pwwdvo.bxbdgm.Length);

            // The second pqntxd call happens only when bxbdgo.ynl().moqydp() returns true.
            if (bxbdgo.ynl().moqydp())
            {
                pqntxd(vty);
            }

            vty.Write(RowEnd, 0, RowEnd.Length);

            bxbdgo.pleokv(vty);
        }
    }
}
