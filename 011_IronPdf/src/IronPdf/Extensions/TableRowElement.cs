/*
 * Represents one row of a TableElement: it holds the row's cells, lays out their widths from the
 * parent table's settings, merges spanned cells and writes the row to a stream. Cells are created
 * at construction. TableElement then calls HandleCellSpanning and CleanRow on each row, in that
 * order. Writing goes through yladgd, which emits a row definition built from the parent's
 * alignment, borders, padding and spacing, and then each cell's content. Row-level settings are
 * not stored here; they are read from parentTable on every write.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class TableRowElement : xmuxpu
    {
        private static readonly byte[] RowAlignCenter;
        private static readonly byte[] RowAlignJustified;
        private static readonly byte[] RowAlignLeft;
        private static readonly byte[] RowAlignRight;
        private static readonly byte[] RowBegin;
        private static readonly byte[] RowCellSpacingLeft;
        private static readonly byte[] RowCellSpacingLeftStyle;
        private static readonly byte[] RowCellSpacingRight;
        private static readonly byte[] RowCellSpacingRightStyle;
        private static readonly byte[] RowCellPaddingBottom;
        private static readonly byte[] RowCellPaddingBottomStyle;
        private static readonly byte[] RowCellPaddingLeft;
        private static readonly byte[] RowCellPaddingLeftStyle;
        private static readonly byte[] RowCellPaddingRight;
        private static readonly byte[] RowCellPaddingRightStyle;
        private static readonly byte[] RowCellPaddingTop;
        private static readonly byte[] RowCellPaddingTopStyle;
        private static readonly byte[] RowEnd;
        private static readonly byte[] RowGraph;
        private static readonly byte[] RowHeaderRow;
        private static readonly byte[] RowKeepTogether;
        private static readonly byte[] RowWidth;
        private static readonly byte[] RowWidthStyle;
        private ArrayList cells;
        private readonly TableElement parentTable;
        /// <summary>
        /// Position of this row in the parent's row list, as counted by ImportTable.
        /// HandleCellSpanning adds to it to index the rows below, and WriteRowDefinition compares
        /// it with the header row count.
        /// </summary>
        private readonly int rowNumber;
        private int width;

        protected internal TableRowElement(xmuxsm document, TableElement parentTable, xmuxok row, int rowNumber) : base(document)
        {
            this.parentTable = parentTable;
            this.rowNumber = rowNumber;
            wkhuwq(row);
        }

        protected internal TableRowElement(xmuxsm document, TableElement parentTable, xmuxxo row, int rowNumber) : base(document)
        {
            this.parentTable = parentTable;
            this.rowNumber = rowNumber;
            ImportRow(row);
        }

        private void ImportRow(xmuxxo row)
        {
            cells = new ArrayList();
            // The row width is the first value from jnqdvj.ykidnv().lynhix() minus the other two.
            // It is then scaled by the parent's width percent over the dmgoaq(26) constant and
            // truncated to int.
            width = jnqdvj.ykidnv().lynhix().iyxinm() - jnqdvj.ykidnv().lynhix().iyxini()
                    - jnqdvj.ykidnv().lynhix().iyxinj();
            width = (int)(width * parentTable.GetTableWidthPercent() / xmuzqi.dmgoaq(26));
            var cellRight = xmuzqi.dmgoao(0);
            var rowCells = row.ksuafx();
            for (var i = xmuzqi.dmgoao(0); i < rowCells.Length; i += xmuzqi.dmgoao(1))
            {
                // Each cell takes its share of the row width from the matching entry in
                // GetProportionalWidths, so that array needs at least as many entries as the row
                // has cells. cellRight is a running sum, which gives each cell its right edge:
                // cell widths of 300, 200 and 500 give edges of 300, 500 and 1000. Because each
                // width is truncated to int, the last edge can fall short of the row width.
                var cellWidth = (int)(width * parentTable.GetProportionalWidths()[i] / xmuzqi.dmgoaq(26));
                cellRight += cellWidth;
                var rowCell = rowCells[i];
                var cell = new xmuxqi(jnqdvj, this, rowCell);
                cell.iapxqy(cellRight);
                cell.iapxqz(cellWidth);
                cells.Add(cell);
            }
        }

        private void WriteNumber(Stream result, int value)
        {
            byte[] bytes = cqkgbn(value);
            result.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
        }

        private void WriteRowDefinition(Stream result)
        {
            result.Write(RowBegin, xmuzqi.dmgoao(0), RowBegin.Length);
            jnqdvj.ykidob(result);
            result.Write(RowWidthStyle, xmuzqi.dmgoao(0), RowWidthStyle.Length);
            result.Write(RowWidth, xmuzqi.dmgoao(0), RowWidth.Length);
            WriteNumber(result, width);
            if (parentTable.GetCellsFitToPage())
            {
                result.Write(RowKeepTogether, xmuzqi.dmgoao(0), RowKeepTogether.Length);
            }
            // Rows whose rowNumber is at most the parent's header row count are marked as header
            // rows.
            if (rowNumber <= parentTable.GetHeaderRows())
            {
                result.Write(RowHeaderRow, xmuzqi.dmgoao(0), RowHeaderRow.Length);
            }
            // Alignment values other than 0, 1, 2, 3 and 8 write no alignment bytes.
            switch (parentTable.GetAlignment())
            {
                case 0:
                    result.Write(RowAlignLeft, xmuzqi.dmgoao(0), RowAlignLeft.Length);
                    break;
                case 2:
                    result.Write(RowAlignRight, xmuzqi.dmgoao(0), RowAlignRight.Length);
                    break;
                case 1:
                    result.Write(RowAlignCenter, xmuzqi.dmgoao(0), RowAlignCenter.Length);
                    break;
                case 3:
                case 8:
                    result.Write(RowAlignJustified, xmuzqi.dmgoao(0), RowAlignJustified.Length);
                    break;
            }
            result.Write(RowGraph, xmuzqi.dmgoao(0), RowGraph.Length);
            var borders = parentTable.GetBorders();
            if (borders != null)
            {
                borders.yladgd(result);
            }
            // Padding is written only when it is above the dmgoaq(1) threshold. The same value,
            // divided by dmgoaq(28) and truncated, goes to all four sides. Spacing below is always
            // written.
            if (parentTable.GetCellPadding() > xmuzqi.dmgoaq(1))
            {
                result.Write(RowCellPaddingLeft, xmuzqi.dmgoao(0), RowCellPaddingLeft.Length);
                WriteNumber(result, (int)(parentTable.GetCellPadding() / xmuzqi.dmgoaq(28)));
                result.Write(RowCellPaddingLeftStyle, xmuzqi.dmgoao(0), RowCellPaddingLeftStyle.Length);
                result.Write(RowCellPaddingTop, xmuzqi.dmgoao(0), RowCellPaddingTop.Length);
                WriteNumber(result, (int)(parentTable.GetCellPadding() / xmuzqi.dmgoaq(28)));
                result.Write(RowCellPaddingTopStyle, xmuzqi.dmgoao(0), RowCellPaddingTopStyle.Length);
                result.Write(RowCellPaddingRight, xmuzqi.dmgoao(0), RowCellPaddingRight.Length);
                WriteNumber(result, (int)(parentTable.GetCellPadding() / xmuzqi.dmgoaq(28)));
                result.Write(RowCellPaddingRightStyle, xmuzqi.dmgoao(0), RowCellPaddingRightStyle.Length);
                result.Write(RowCellPaddingBottom, xmuzqi.dmgoao(0), RowCellPaddingBottom.Length);
                WriteNumber(result, (int)(parentTable.GetCellPadding() / xmuzqi.dmgoaq(28)));
                result.Write(RowCellPaddingBottomStyle, xmuzqi.dmgoao(0), RowCellPaddingBottomStyle.Length);
            }
            result.Write(RowCellSpacingLeft, xmuzqi.dmgoao(0), RowCellSpacingLeft.Length);
            WriteNumber(result, (int)(parentTable.GetCellSpacing() / xmuzqi.dmgoaq(28)));
            result.Write(RowCellSpacingRight, xmuzqi.dmgoao(0), RowCellSpacingRight.Length);
            WriteNumber(result, (int)(parentTable.GetCellSpacing() / xmuzqi.dmgoaq(28)));
            result.Write(RowCellSpacingLeftStyle, xmuzqi.dmgoao(0), RowCellSpacingLeftStyle.Length);
            result.Write(RowCellSpacingRightStyle, xmuzqi.dmgoao(0), RowCellSpacingRightStyle.Length);
            jnqdvj.ykidob(result);
            // Only the cell definitions are written here; yladgd writes the cell contents after
            // the whole definition.
            for (var i = xmuzqi.dmgoao(0); i < cells.Count; i += xmuzqi.dmgoao(1))
            {
                ((xmuxqi)cells[i]).veytkz(result);
            }
        }

        protected internal void CleanRow()
        {
            var i = xmuzqi.dmgoao(0);
            // The index is not advanced after a removal, because the next cell has shifted into
            // position i.
            while (i < cells.Count)
            {
                if (((xmuxqi)cells[i]).iapxra())
                {
                    cells.RemoveAt(i);
                    continue;
                }
                i += xmuzqi.dmgoao(1);
            }
        }

        protected internal ArrayList GetCells()
        {
            return cells;
        }

        protected internal TableElement GetParentTable()
        {
            return parentTable;
        }

        protected internal void HandleCellSpanning()
        {
            // One placeholder instance fills every slot that a span covers, both in this row and
            // in the rows below. Slots are overwritten rather than removed, so column index i
            // still matches across rows until CleanRow runs.
            var deletedCell = new xmuxqi(xmuzqi.dmgoao(1) != 0);
            var i = xmuzqi.dmgoao(0);
            while (i < cells.Count)
            {
                var cell = (xmuxqi)cells[i];
                if (cell.rgpinw > xmuzqi.dmgoao(1))
                {
                    var colspan = cell.rgpinw;
                    for (var j = i + xmuzqi.dmgoao(1); j < i + colspan; j += xmuzqi.dmgoao(1))
                    {
                        if (j < cells.Count)
                        {
                            var mergedCell = (xmuxqi)cells[j];
                            // The spanning cell absorbs each covered cell by adding
                            // mergedCell.iapxqv() to two values: the iapxqu() value passed back
                            // through iapxqy and the iapxqv() value passed back through iapxqz.
                            // Covered positions past the end of the row are ignored.
                            cell.iapxqy(cell.iapxqu() + mergedCell.iapxqv());
                            cell.iapxqz(cell.iapxqv() + mergedCell.iapxqv());
                            cells[j] = deletedCell;
                        }
                    }
                }
                if (cell.rgpiof > xmuzqi.dmgoao(1))
                {
                    var rows = parentTable.GetRows();
                    for (var k = xmuzqi.dmgoao(1); k < cell.rgpiof; k += xmuzqi.dmgoao(1))
                    {
                        // Rows past the end of the table are skipped. The row below is indexed at
                        // the same column i, so it must still have a cell there, and that cell is
                        // handed the spanning cell through iapxqx.
                        if (rowNumber + k < rows.Count)
                        {
                            var row = (TableRowElement)rows[rowNumber + k];
                            ((xmuxqi)row.GetCells()[i]).iapxqx(cell);
                            // A cell that spans both rows and columns also blanks the covered
                            // columns in each row below.
                            if (cell.rgpinw > xmuzqi.dmgoao(1))
                            {
                                for (int colspan = cell.rgpinw, l = i + xmuzqi.dmgoao(1); l < i + colspan; l += xmuzqi.dmgoao(1))
                                {
                                    if (l < row.GetCells().Count)
                                    {
                                        row.GetCells()[l] = deletedCell;
                                    }
                                }
                            }
                        }
                    }
                }
                i += xmuzqi.dmgoao(1);
            }
        }

        public override void yladgd(Stream result)
        {
            WriteRowDefinition(result);
            for (var i = xmuzqi.dmgoao(0); i < cells.Count; i += xmuzqi.dmgoao(1))
            {
                ((xmuxqi)cells[i]).yladgd(result);
            }
            result.Write(xmuxpu.jnqdvh, xmuzqi.dmgoao(0), xmuxpu.jnqdvh.Length);
            // When the document's ykidnw().tvqweb() is true, the row definition, including the
            // cell definitions, is written a second time after the cell contents.
            if (jnqdvj.ykidnw().tvqweb())
            {
                WriteRowDefinition(result);
            }
            result.Write(RowEnd, xmuzqi.dmgoao(0), RowEnd.Length);
            jnqdvj.ykidob(result);
        }
    }
}
