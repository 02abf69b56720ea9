/*
 * Writes one table row to a stream as byte markers, keeping the row's cells in a list and reading
 * layout settings from the owning table. yasrdg is the entry point: it emits the row definition
 * through WriteRowDefinition, then each cell's own output, a marker from the base class, the
 * definition again when a document setting asks for it, and the row-end marker. fcdspi resolves
 * column and row spans by overwriting covered slots, in this row and in rows below it, with one
 * shared placeholder cell. It reaches those rows through the table's row list and their auyr
 * lists. fcdsph() drops cells whose auyp() reports true.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class oqlfub : oqlftm
    {
        /// <summary>
        /// Each marker is built once, when the class is initialised, and is written to the stream
        /// unchanged; the Style markers come after the value markers they pair with.
        /// </summary>
        private static readonly byte[] RowAlignCenter = oqlfqt.auxk(oqlkwk.mkhgyn(253699));

        private static readonly byte[] RowAlignJustified = oqlfqt.auxk(oqlkwk.mkhgyn(253798));

        private static readonly byte[] RowAlignLeft = oqlfqt.auxk(oqlkwk.mkhgyn(253761));

        private static readonly byte[] RowAlignRight = oqlfqt.auxk(oqlkwk.mkhgyn(253817));

        private static readonly byte[] RowBegin = oqlfqt.auxk(oqlkwk.mkhgyn(253940));

        private static readonly byte[] RowCellPaddingLeft = oqlfqt.auxk(oqlkwk.mkhgyn(253846));

        private static readonly byte[] RowCellPaddingLeftStyle = oqlfqt.auxk(oqlkwk.mkhgyn(253898));

        private static readonly byte[] RowCellPaddingRight = oqlfqt.auxk(oqlkwk.mkhgyn(253788));

        private static readonly byte[] RowCellPaddingRightStyle = oqlfqt.auxk(oqlkwk.mkhgyn(253919));

        private static readonly byte[] RowCellSpacingBottom = oqlfqt.auxk(oqlkwk.mkhgyn(253887));

        private static readonly byte[] RowCellSpacingBottomStyle = oqlfqt.auxk(oqlkwk.mkhgyn(253874));

        private static readonly byte[] RowCellSpacingLeft = oqlfqt.auxk(oqlkwk.mkhgyn(253860));

        private static readonly byte[] RowCellSpacingLeftStyle = oqlfqt.auxk(oqlkwk.mkhgyn(253804));

        private static readonly byte[] RowCellSpacingRight = oqlfqt.auxk(oqlkwk.mkhgyn(253783));

        private static readonly byte[] RowCellSpacingRightStyle = oqlfqt.auxk(oqlkwk.mkhgyn(253775));

        private static readonly byte[] RowCellSpacingTop = oqlfqt.auxk(oqlkwk.mkhgyn(253948));

        private static readonly byte[] RowCellSpacingTopStyle = oqlfqt.auxk(oqlkwk.mkhgyn(253904));

        private static readonly byte[] RowEnd = oqlfqt.auxk(oqlkwk.mkhgyn(253879));

        private static readonly byte[] RowGraph = oqlfqt.auxk(oqlkwk.mkhgyn(253852));

        private static readonly byte[] RowHeaderRow = oqlfqt.auxk(oqlkwk.mkhgyn(253815));

        private static readonly byte[] RowKeepTogether = oqlfqt.auxk(oqlkwk.mkhgyn(253933));

        private static readonly byte[] RowWidth = oqlfqt.auxk(oqlkwk.mkhgyn(253925));

        private static readonly byte[] RowWidthStyle = oqlfqt.auxk(oqlkwk.mkhgyn(253833));

        /// <summary>
        /// Cell list; every entry is cast to oqlfua, and fcdspi may replace entries with a shared
        /// placeholder.
        /// </summary>
        private ArrayList cmwxbm;

        /// <summary>
        /// Owning table, the source of alignment, borders, spacing, padding, header count and the
        /// full row list.
        /// </summary>
        private readonly oqlfuc cmwxbn;

        /// <summary>
        /// Index of this row in the table's row list; fcdspi adds offsets to it to find the rows
        /// below.
        /// </summary>
        private readonly int cmwxbo;

        /// <summary>
        /// Number written straight after the RowWidth marker.
        /// </summary>
        private int cmwxbp;

        protected internal oqlfub(oqlfwe document, oqlfuc table, oqlfsc row, int rowNumber) : base(document)
        {
            cmwxbn = table;
            cmwxbo = rowNumber;
            fcdsph(row);
        }

        protected internal oqlfub(oqlfwe document, oqlfuc table, oqlgbg row, int rowNumber) : base(document)
        {
            cmwxbn = table;
            cmwxbo = rowNumber;
            fcdsph(row);
        }

        /// <summary>
        /// Emits the row header: begin marker, width, optional keep-together and header markers,
        /// alignment, borders, optional cell spacing, then padding. After that, each cell writes
        /// its definition part through vtybce, in list order.
        /// </summary>
        private void WriteRowDefinition(System.IO.Stream output)
        {
            output.Write(RowBegin, oqlkwl.mkhgyn(0), RowBegin.Length);
            cmwwwq.tekvdr(output);
            output.Write(RowWidthStyle, oqlkwl.mkhgyn(0), RowWidthStyle.Length);
            output.Write(RowWidth, oqlkwl.mkhgyn(0), RowWidth.Length);
            byte[] value = athmat(cmwxbp);
            output.Write(value, oqlkwl.mkhgyn(0), value.Length);
            if (cmwxbn.auyv())
            {
                output.Write(RowKeepTogether, oqlkwl.mkhgyn(0), RowKeepTogether.Length);
            }
            // Rows up to and including index auyy() get the header marker; if auyy() returns 1,
            // rows 0 and 1 are marked.
            if (cmwxbo <= cmwxbn.auyy())
            {
                output.Write(RowHeaderRow, oqlkwl.mkhgyn(0), RowHeaderRow.Length);
            }
            // Codes 3 and 8 share the justified marker, and any code not listed writes no
            // alignment marker at all.
            switch (cmwxbn.evjobd())
            {
                case 0:
                    output.Write(RowAlignLeft, oqlkwl.mkhgyn(0), RowAlignLeft.Length);
                    break;
                case 2:
                    output.Write(RowAlignRight, oqlkwl.mkhgyn(0), RowAlignRight.Length);
                    break;
                case 1:
                    output.Write(RowAlignCenter, oqlkwl.mkhgyn(0), RowAlignCenter.Length);
                    break;
                case 3:
                case 8:
                    output.Write(RowAlignJustified, oqlkwl.mkhgyn(0), RowAlignJustified.Length);
                    break;
            }
            output.Write(RowGraph, oqlkwl.mkhgyn(0), RowGraph.Length);
            oqlftz borders = cmwxbn.auyt();
            if (borders != null)
            {
                borders.yasrdg(output);
            }
            // Spacing is written only above the axbh(12) threshold, and then with the same
            // truncated quotient for all four sides.
            if (cmwxbn.evjobe() > oqlkwl.axbh(12))
            {
                output.Write(RowCellSpacingLeft, oqlkwl.mkhgyn(0), RowCellSpacingLeft.Length);
                value = athmat((int)(cmwxbn.evjobe() / oqlkwl.axbh(27)));
                output.Write(value, oqlkwl.mkhgyn(0), value.Length);
                output.Write(RowCellSpacingLeftStyle, oqlkwl.mkhgyn(0), RowCellSpacingLeftStyle.Length);
                output.Write(RowCellSpacingTop, oqlkwl.mkhgyn(0), RowCellSpacingTop.Length);
                value = athmat((int)(cmwxbn.evjobe() / oqlkwl.axbh(27)));
                output.Write(value, oqlkwl.mkhgyn(0), value.Length);
                output.Write(RowCellSpacingTopStyle, oqlkwl.mkhgyn(0), RowCellSpacingTopStyle.Length);
                output.Write(RowCellSpacingRight, oqlkwl.mkhgyn(0), RowCellSpacingRight.Length);
                value = athmat((int)(cmwxbn.evjobe() / oqlkwl.axbh(27)));
                output.Write(value, oqlkwl.mkhgyn(0), value.Length);
                output.Write(RowCellSpacingRightStyle, oqlkwl.mkhgyn(0), RowCellSpacingRightStyle.Length);
                output.Write(RowCellSpacingBottom, oqlkwl.mkhgyn(0), RowCellSpacingBottom.Length);
                value = athmat((int)(cmwxbn.evjobe() / oqlkwl.axbh(27)));
                output.Write(value, oqlkwl.mkhgyn(0), value.Length);
                output.Write(RowCellSpacingBottomStyle, oqlkwl.mkhgyn(0), RowCellSpacingBottomStyle.Length);
            }
            output.Write(RowCellPaddingLeft, oqlkwl.mkhgyn(0), RowCellPaddingLeft.Length);
            // Padding is scaled the same way as spacing, but it is written for the left and right
            // sides only.
            value = athmat((int)(cmwxbn.auyu() / oqlkwl.axbh(27)));
            output.Write(value, oqlkwl.mkhgyn(0), value.Length);
            output.Write(RowCellPaddingRight, oqlkwl.mkhgyn(0), RowCellPaddingRight.Length);
            value = athmat((int)(cmwxbn.auyu() / oqlkwl.axbh(27)));
            output.Write(value, oqlkwl.mkhgyn(0), value.Length);
            output.Write(RowCellPaddingLeftStyle, oqlkwl.mkhgyn(0), RowCellPaddingLeftStyle.Length);
            output.Write(RowCellPaddingRightStyle, oqlkwl.mkhgyn(0), RowCellPaddingRightStyle.Length);
            cmwwwq.tekvdr(output);
            int cellIndex = oqlkwl.mkhgyn(0);
            while (cellIndex < cmwxbm.Count)
            {
                ((oqlfua)cmwxbm[cellIndex]).vtybce(output);
                cellIndex += oqlkwl.mkhgyn(1);
            }
        }

        /// <summary>
        /// Removes every cell whose auyp() is true, and steps the index back after each removal so
        /// the cell that shifts into the freed slot is still checked.
        /// </summary>
        protected internal void fcdsph()
        {
            int i;
            for (i = oqlkwl.mkhgyn(0); i < cmwxbm.Count; i += oqlkwl.mkhgyn(1)) if (((oqlfua)cmwxbm[i]).auyp())
                {
                    cmwxbm.RemoveAt(i);
                    i -= oqlkwl.mkhgyn(1);
                }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so fcdspi running on another row can overwrite
        /// this row's slots through it.
        /// </summary>
        protected internal System.Collections.ArrayList auyr() => cmwxbm;

        protected internal oqlfuc auys() => cmwxbn;

        /// <summary>
        /// Folds spans into the grid. A cell with cuvupi above 1 absorbs the bvikyi values of the
        /// next cuvupi minus 1 cells, and those slots get the placeholder. A cell with cuvupl above
        /// 1 links the same column in each lower row to itself through bvikyg.
        /// </summary>
        protected internal void fcdspi()
        {
            // One placeholder instance is shared by every covered slot in this row and in the rows
            // below.
            oqlfua deletedCell = new oqlfua(oqlkwl.mkhgyn(1) != 0);
            int cellIndex = oqlkwl.mkhgyn(0);
            while (cellIndex < cmwxbm.Count)
            {
                oqlfua cell = (oqlfua)cmwxbm[cellIndex];
                if (((oqlfqn)cell).cuvupi > oqlkwl.mkhgyn(1))
                {
                    int colspan = ((oqlfqn)cell).cuvupi;
                    // With cuvupi 3 at index 1, slots 2 and 3 are merged; if the list holds only 3
                    // cells, slot 3 is skipped by the bounds check.
                    for (int mergeIndex = cellIndex + oqlkwl.mkhgyn(1); mergeIndex < cellIndex + colspan; mergeIndex += oqlkwl.mkhgyn(1))
                    {
                        if (mergeIndex < cmwxbm.Count)
                        {
                            oqlfua mergedCell = (oqlfua)cmwxbm[mergeIndex];
                            // The spanning cell's two measures are updated from each covered cell
                            // in turn, so its totals grow with each slot merged.
                            cell.auym(cell.bvikyh() + mergedCell.bvikyi());
                            cell.bvikyh(cell.bvikyi() + mergedCell.bvikyi());
                            cmwxbm[mergeIndex] = deletedCell;
                        }
                    }
                }
                if (((oqlfqn)cell).cuvupl > oqlkwl.mkhgyn(1))
                {
                    ArrayList rows = cmwxbn.auyx();
                    for (int rowOffset = oqlkwl.mkhgyn(1); rowOffset < ((oqlfqn)cell).cuvupl; rowOffset += oqlkwl.mkhgyn(1))
                    {
                        // A row span reaching past the last table row stops at the final row.
                        if (cmwxbo + rowOffset >= rows.Count)
                        {
                            break;
                        }
                        oqlfub mergeRow = (oqlfub)rows[cmwxbo + rowOffset];
                        ((oqlfua)mergeRow.auyr()[cellIndex]).bvikyg(cell);
                        // When a cell spans both ways, the lower rows lose the same neighbouring
                        // slots as this row.
                        if (((oqlfqn)cell).cuvupi > oqlkwl.mkhgyn(1))
                        {
                            int rowColspan = ((oqlfqn)cell).cuvupi;
                            for (int mergeIndex = cellIndex + oqlkwl.mkhgyn(1); mergeIndex < cellIndex + rowColspan; mergeIndex += oqlkwl.mkhgyn(1))
                            {
                                if (mergeIndex < mergeRow.auyr().Count)
                                {
                                    mergeRow.auyr()[mergeIndex] = deletedCell;
                                }
                            }
                        }
                    }
                }
                cellIndex += oqlkwl.mkhgyn(1);
            }
        }

        /// <summary>
        /// The row definition comes before the cells' own output, and RowEnd closes the row after
        /// the optional repeat.
        /// </summary>
        public override void yasrdg(System.IO.Stream output)
        {
            WriteRowDefinition(output);
            int i = oqlkwl.mkhgyn(0);
            while (i < cmwxbm.Count)
            {
                ((oqlfua)cmwxbm[i]).yasrdg(output);
                i += oqlkwl.mkhgyn(1);
            }
            output.Write(oqlftm.cmwwwo, oqlkwl.mkhgyn(0), oqlftm.cmwwwo.Length);
            // When the document setting reported by cfhbme is on, the full definition is written a
            // second time after the cells, before the row ends.
            if (cmwwwq.avav().cfhbme())
            {
                WriteRowDefinition(output);
            }
            output.Write(RowEnd, oqlkwl.mkhgyn(0), RowEnd.Length);
            cmwwwq.tekvdr(output);
        }
    }
}
