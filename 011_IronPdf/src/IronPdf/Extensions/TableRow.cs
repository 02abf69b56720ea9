/*
 * Turns one table row into a byte stream of markers and numbers. On construction it sizes every
 * cell from the page width, the margins, the table's width percentage and its column widths. At
 * Write time it emits a row definition (width, layout, header mark, alignment, borders, padding
 * and indent), then each cell, then the end markers. The shared Table supplies all row-level
 * settings, and DocumentWriter supplies the page setup, the options and the line breaks. Write
 * emits every cell still in the list, so spanned cells are dropped only if RemoveSpannedCells runs
 * first.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal sealed partial class TableRow : DocumentElement
    {
        /// <summary>
        /// Byte markers for the row definition, set once in the static constructor and shared by
        /// every row.
        /// </summary>
        private static readonly byte[] centerAlignment;
        private static readonly byte[] justifiedAlignment;
        private static readonly byte[] leftAlignment;
        private static readonly byte[] rightAlignment;
        private static readonly byte[] rowStart;
        private static readonly byte[] indentKeyword;
        private static readonly byte[] indentSuffix;
        private static readonly byte[] gapKeyword;
        private static readonly byte[] definitionSuffix;
        private static readonly byte[] paddingBottom;
        private static readonly byte[] paddingBottomUnit;
        private static readonly byte[] paddingLeft;
        private static readonly byte[] paddingLeftUnit;
        private static readonly byte[] paddingRight;
        private static readonly byte[] paddingRightUnit;
        private static readonly byte[] paddingTop;
        private static readonly byte[] paddingTopUnit;
        private static readonly byte[] rowEnd;
        private static readonly byte[] rowOptions;
        private static readonly byte[] headerRow;
        private static readonly byte[] layoutKeyword;
        private static readonly byte[] rowWidth;
        private static readonly byte[] rowWidthType;
        /// <summary>
        /// Holds TableCell objects in column order, cast back to TableCell on each read; GetCells
        /// exposes this same list.
        /// </summary>
        private System.Collections.ArrayList cells;
        private readonly Table table;
        /// <summary>
        /// Position of this row in the table, compared with the table's header-row count to decide
        /// whether the header marker is written.
        /// </summary>
        private readonly int rowIndex;
        /// <summary>
        /// Row width computed once in BuildCells; it is written as the row width and split among
        /// the cells.
        /// </summary>
        private int availableWidth;

        protected internal TableRow(DocumentWriter writer, Table table, TableRowNode rowNode, int rowIndex) :
                base(writer)
        {
            this.table = table;
            this.rowIndex = rowIndex;
            // The table must already be assigned here, because BuildCells reads its width
            // percentage and column widths.
            this.BuildCells(rowNode);
        }

        protected internal TableRow(DocumentWriter writer, Table table, TableRowSource rowSource, int rowIndex) :
                base(writer)
        {
            this.table = table;
            this.rowIndex = rowIndex;
            // Same ordering as the other constructor: table and rowIndex are set before the cells
            // are built from the row source.
            this.BuildCells(rowSource);
        }

        private void BuildCells(TableRowNode rowNode)
        {
            this.cells = new System.Collections.ArrayList();
            // Printable width is the page width minus the left and right margins.
            this.availableWidth = this.writer.GetSettings().GetPageSetup().GetPageWidth() - this.writer.GetSettings().GetPageSetup().GetLeftMargin() - this.writer.GetSettings().GetPageSetup().GetRightMargin();
            // Scaled by the table's width percentage over a constant, then truncated to an int.
            this.availableWidth = (int) (this.availableWidth * this.table.GetWidthPercentage() / NumberConstants.GetDouble(26));
            // Running sum of the cell widths, so each cell gets the right edge of its column;
            // widths 300 and 200 give right edges 300 and 500.
            int right = 0;
            for (int index = 0; index < rowNode.CellCount; index++)
            {
                // Each column's share of the row width is truncated, so the cell widths can add up
                // to slightly less than availableWidth. GetColumnWidths must have at least
                // CellCount entries, or the indexer throws.
                int width = (int) (this.availableWidth * this.table.GetColumnWidths()[index] / NumberConstants.GetDouble(26));
                right += width;
                TableCellNode cellNode = (TableCellNode) rowNode.GetCell(index);
                TableCell cell = new TableCell(this.writer, this, cellNode);
                cell.SetRight(right);
                cell.SetWidth(width);
                this.cells.Add((object) cell);
            }
        }

        private void WriteRowDefinition(Stream stream)
        {
            byte[] number;
            stream.Write(TableRow.rowStart, 0, TableRow.rowStart.Length);
            this.writer.WriteLineBreak(stream);
            stream.Write(TableRow.rowWidthType, 0, TableRow.rowWidthType.Length);
            stream.Write(TableRow.rowWidth, 0, TableRow.rowWidth.Length);
            // The width written here is the table-level width from BuildCells, not the sum of the
            // truncated cell widths.
            number = this.FormatNumber(this.availableWidth);
            stream.Write(number, 0, number.Length);
            if (this.table.HasFixedLayout())
            {
                stream.Write(TableRow.layoutKeyword, 0, TableRow.layoutKeyword.Length);
            }
            // Every row whose index is less than or equal to the header-row count gets the header
            // marker.
            if (this.rowIndex <= this.table.GetHeaderRowCount())
            {
                stream.Write(TableRow.headerRow, 0, TableRow.headerRow.Length);
            }
            // Alignment codes 0, 1 and 2 each write their own marker, and codes 3 and 8 both write
            // the justified marker; any other code writes no alignment marker.
            switch (this.table.GetAlignment())
            {
                case 0:
                    stream.Write(TableRow.leftAlignment, 0, TableRow.leftAlignment.Length);
                    break;
                case 2:
                    stream.Write(TableRow.rightAlignment, 0, TableRow.rightAlignment.Length);
                    break;
                case 1:
                    stream.Write(TableRow.centerAlignment, 0, TableRow.centerAlignment.Length);
                    break;
                case 3:
                case 8:
                    stream.Write(TableRow.justifiedAlignment, 0, TableRow.justifiedAlignment.Length);
                    break;
            }
            stream.Write(TableRow.rowOptions, 0, TableRow.rowOptions.Length);
            // Borders are optional; when none are set, no border markers are written.
            BorderSet borders = this.table.GetBorders();
            if (borders != null)
            {
                borders.Write(stream);
            }
            // Padding is written only above a threshold. The same converted, truncated value is
            // repeated for left, top, right and bottom, each followed by its unit marker.
            if (this.table.GetCellPadding() > NumberConstants.GetDouble(1))
            {
                stream.Write(TableRow.paddingLeft, 0, TableRow.paddingLeft.Length);
                number = this.FormatNumber((int) (this.table.GetCellPadding() / NumberConstants.GetDouble(28)));
                stream.Write(number, 0, number.Length);
                stream.Write(TableRow.paddingLeftUnit, 0, TableRow.paddingLeftUnit.Length);
                stream.Write(TableRow.paddingTop, 0, TableRow.paddingTop.Length);
                number = this.FormatNumber((int) (this.table.GetCellPadding() / NumberConstants.GetDouble(28)));
                stream.Write(number, 0, number.Length);
                stream.Write(TableRow.paddingTopUnit, 0, TableRow.paddingTopUnit.Length);
                stream.Write(TableRow.paddingRight, 0, TableRow.paddingRight.Length);
                number = this.FormatNumber((int) (this.table.GetCellPadding() / NumberConstants.GetDouble(28)));
                stream.Write(number, 0, number.Length);
                stream.Write(TableRow.paddingRightUnit, 0, TableRow.paddingRightUnit.Length);
                stream.Write(TableRow.paddingBottom, 0, TableRow.paddingBottom.Length);
                number = this.FormatNumber((int) (this.table.GetCellPadding() / NumberConstants.GetDouble(28)));
                stream.Write(number, 0, number.Length);
                stream.Write(TableRow.paddingBottomUnit, 0, TableRow.paddingBottomUnit.Length);
            }
            // The table indent, converted in the same way as the padding, is written twice: once
            // after the indent keyword and once after the gap keyword.
            stream.Write(TableRow.indentKeyword, 0, TableRow.indentKeyword.Length);
            number = this.FormatNumber((int) (this.table.GetIndent() / NumberConstants.GetDouble(28)));
            stream.Write(number, 0, number.Length);
            stream.Write(TableRow.gapKeyword, 0, TableRow.gapKeyword.Length);
            number = this.FormatNumber((int) (this.table.GetIndent() / NumberConstants.GetDouble(28)));
            stream.Write(number, 0, number.Length);
            stream.Write(TableRow.indentSuffix, 0, TableRow.indentSuffix.Length);
            stream.Write(TableRow.definitionSuffix, 0, TableRow.definitionSuffix.Length);
            this.writer.WriteLineBreak(stream);
            // After the row-level definition and its line break, each cell writes its own
            // definition in list order.
            for (int index = 0; index < this.cells.Count; index++)
            {
                ((TableCell) this.cells[index]).WriteDefinition(stream);
            }
        }

        protected internal void RemoveSpannedCells()
        {
            int index = 0;
            // Compacts the cell list in place, keeping the order of the cells that are not
            // spanned.
            while (index < this.cells.Count)
            {
                if (((TableCell) this.cells[index]).IsSpanned())
                {
                    // The index is not advanced after a removal, because the next cell shifts into
                    // this slot and advancing would skip it.
                    this.cells.RemoveAt(index);
                    continue;
                }
                index += 1;
            }
        }

        protected internal System.Collections.ArrayList GetCells()
        {
            // Returns the live list rather than a copy, so callers' changes show up when the row
            // is written.
            return this.cells;
        }

        protected internal Table GetTable()
        {
            return this.table;
        }

        public override void Write(Stream stream)
        {
            // The definition precedes the cell contents, and the cells are written in the same
            // order their definitions were.
            this.WriteRowDefinition(stream);
            for (int index = 0; index < this.cells.Count; index++)
            {
                TableCell cell = (TableCell) this.cells[index];
                cell.Write(stream);
            }
            // CellsEnd closes the cell contents. When the writer's options ask for it, the full
            // row definition is emitted a second time before the row end marker.
            stream.Write(DocumentElement.CellsEnd, 0, DocumentElement.CellsEnd.Length);
            if (this.writer.GetOptions().RepeatRowDefinition())
            {
                this.WriteRowDefinition(stream);
            }
            stream.Write(TableRow.rowEnd, 0, TableRow.rowEnd.Length);
            this.writer.WriteLineBreak(stream);
        }

        /// <summary>
        /// Runs once before TableRow is first used, converting each resource string to bytes so
        /// that writing a row only copies arrays.
        /// </summary>
        static TableRow()
        {
            TableRow.centerAlignment = ByteConverter.ToBytes(StringResources.Get("", 59246));
            TableRow.paddingTopUnit = ByteConverter.ToBytes(StringResources.Get("", 58504));
            TableRow.indentSuffix = ByteConverter.ToBytes(StringResources.Get("", 61178));
            TableRow.rightAlignment = ByteConverter.ToBytes(StringResources.Get("", 60865));
            TableRow.paddingBottomUnit = ByteConverter.ToBytes(StringResources.Get("", 60766));
            TableRow.layoutKeyword = ByteConverter.ToBytes(StringResources.Get("", 62332));
            TableRow.paddingLeftUnit = ByteConverter.ToBytes(StringResources.Get("", 58043));
            TableRow.rowOptions = ByteConverter.ToBytes(StringResources.Get("", 58733));
            TableRow.rowEnd = ByteConverter.ToBytes(StringResources.Get("", 62914));
            TableRow.rowWidth = ByteConverter.ToBytes(StringResources.Get("", 60084));
            TableRow.headerRow = ByteConverter.ToBytes(StringResources.Get("", 58706));
            TableRow.paddingRight = ByteConverter.ToBytes(StringResources.Get("", 58473));
            TableRow.definitionSuffix = ByteConverter.ToBytes(StringResources.Get("", 60075));
            TableRow.paddingTop = ByteConverter.ToBytes(StringResources.Get("", 63483));
            TableRow.paddingRightUnit = ByteConverter.ToBytes(StringResources.Get("", 61660));
            TableRow.justifiedAlignment = ByteConverter.ToBytes(StringResources.Get("", 61799));
            TableRow.rowWidthType = ByteConverter.ToBytes(StringResources.Get("", 59530));
            TableRow.paddingBottom = ByteConverter.ToBytes(StringResources.Get("", 59157));
            TableRow.rowStart = ByteConverter.ToBytes(StringResources.Get("", 57640));
            TableRow.indentKeyword = ByteConverter.ToBytes(StringResources.Get("", 59631));
            TableRow.paddingLeft = ByteConverter.ToBytes(StringResources.Get("", 62342));
            TableRow.leftAlignment = ByteConverter.ToBytes(StringResources.Get("", 57836));
            TableRow.gapKeyword = ByteConverter.ToBytes(StringResources.Get("", 58672));
        }
    }
}
