using IronPdf.Extractions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Plain text export functionality for table extraction results.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <strong>Span Handling:</strong> This exporter renders merged cells using the 
    /// RowSpan/ColSpan metadata of each cell.
    /// </para>
    /// <para>
    /// <strong>TextEncoding:</strong> This exporter writes text with the TextEncoding of the export options.
    /// </para>
    /// </remarks>
    internal class ExportTxt : ITableExporter
    {
        /// <summary>
        /// Gets the export format handled by this implementation.
        /// </summary>
        public ExportFormat exportFormat => ExportFormat.TXT;

        /// <summary>
        /// Exports a single table to text format.
        /// </summary>
        void ITableExporter.Export(TableObject table, string filePath, ExportOptionsBase exportOptions)
        {
            // As in the JSON exporter, null or mismatched options fall back to defaults.
            var textOptions = exportOptions as TxtExportOptions ?? new TxtExportOptions();
            ExportToText(table, filePath, textOptions);
        }

        /// <summary>
        /// Exports multiple tables to text format.
        /// </summary>
        void ITableExporter.Export(List<TableObject> tables, string filePath, ExportOptionsBase exportOptions)
        {
            var textOptions = exportOptions as TxtExportOptions ?? new TxtExportOptions();
            ExportToText(tables, filePath, textOptions);
        }

        /// <summary>
        /// Exports a single table to text format.
        /// </summary>
        private static void ExportToText(TableObject table,
            string filePath,
            TxtExportOptions options)
        {
            if (table == null) throw new ArgumentNullException(nameof(table));
            if (string.IsNullOrEmpty(filePath)) throw new ArgumentException("File path cannot be null or empty.", nameof(filePath));

            string content = ConvertTableToText(table, options);
            File.WriteAllText(filePath, content, options.TextEncoding);
        }

        /// <summary>
        /// Exports multiple tables to text format.
        /// </summary>
        private static void ExportToText(List<TableObject> tables,
            string filePath,
            TxtExportOptions options)
        {
            if (tables == null) throw new ArgumentNullException(nameof(tables));
            if (string.IsNullOrEmpty(filePath)) throw new ArgumentException("File path cannot be null or empty.", nameof(filePath));

            
            var content = new StringBuilder();
             
            foreach (var table in tables)
            {
                // The heading shows the table's page number, not its position in the list.
                content.AppendLine($"=== Table {table.PageNumber} ===");
                // The grid already ends with "\n", so this call and the next leave two blank lines
                // after each table; these two breaks use Environment.NewLine while the grid uses
                // "\n".
                content.AppendLine(ConvertTableToText(table, options));
                content.AppendLine();
            }
            
            File.WriteAllText(filePath, content.ToString(), options.TextEncoding);
        }

        /// <summary>
        /// Converts a single table to text format using table layout structure.
        /// </summary>
        private static string ConvertTableToText(TableObject table, TxtExportOptions options)
        {
            var content = new StringBuilder();
            
            // Determine rows to export
            var rowsToExport = new List<TableRow>(table.HeaderRows.Count + table.DataRows.Count);
            // Header rows come first, so the row positions used for the borders below follow the
            // printed order.
            if (options.IncludeHeaders && table.HasHeaders)
            {
                rowsToExport.AddRange(table.HeaderRows);
            }
            rowsToExport.AddRange(table.DataRows);
            
            // Calculate column widths for alignment (considering span text)
            int[] columnWidths = new int[table.ColumnCount];

            // First pass - determine column widths with span awareness
            for (int rowIndex = 0; rowIndex < rowsToExport.Count; rowIndex++)
            {
                var row = rowsToExport[rowIndex];
                // Each row must have no more cells than table.ColumnCount, since cell positions
                // index columnWidths directly.
                for (int colIndex = 0; colIndex < row.Cells.Count; colIndex++)
                {
                    var cell = row.Cells[colIndex];
                    // Only span origins add width; a cell that is neither an origin nor covered is
                    // measured, and later printed, as empty.
                    if (cell.IsSpanOrigin)
                    {
                        // For spanning cells, find the longest line and distribute properly
                        int maxLineLength =
                            (cell.Text ?? "").Split(new[] { '\n' }, StringSplitOptions.None).Max(line => line.Length);
                        // Integer division spreads the longest line over the spanned columns and
                        // drops the remainder. For example, 10 characters over ColSpan 3 gives 3
                        // per column, and the printed span then has 3 × (3 + 2) + 2 − 1 = 16
                        // characters of text room. ColSpan must be at least 1.
                        int spanWidth = Math.Max(1, maxLineLength / cell.ColSpan);
                        for (int span = 0; span < cell.ColSpan && colIndex + span < row.CellCount; span++)
                        {
                            columnWidths[colIndex + span] =
                                Math.Max(columnWidths[colIndex + span], spanWidth);
                        }
                    }
                }
            }
            
            // Ensure minimum column width
            int maxCellCount = rowsToExport.Count > 0 ? rowsToExport.Max(tableRow => tableRow.CellCount) : 0;
            // With no rows, maxCellCount is 0 and every width stays 0.
            for (int i = 0; i < maxCellCount; i++)
            {
                if (columnWidths[i] < 3)
                {
                    columnWidths[i] = 3;
                }
            }
            
            // Build header separator
            var headerSeparator = "+" + string.Join("+", columnWidths.Select(w => new string('-', w + 2))) + "+";
            // Each segment is w + 2 dashes, the width of a one-column cell between its bars. This
            // line follows ColumnCount, while the row borders below follow each row's cell count.
            content.Append(headerSeparator + "\n");
             
            // Export rows with alignment
            for (int rowIndex = 0; rowIndex < rowsToExport.Count; rowIndex++)
            { 
                
                // Determine current row height (accounting for spans)
                int currentRowHeight = 1;
                // Row height is the largest line count of any origin cell in this row; origins in
                // earlier rows that span into it add no height.
                var rowToExport = rowsToExport[rowIndex];
                    
                // Check if any cell in this row has multiple lines
                for (int colIndex = 0; colIndex < rowToExport.CellCount; colIndex++)
                {
                    var cell = rowToExport.Cells[colIndex];
                    if (cell.IsSpanOrigin && !string.IsNullOrEmpty(cell.Text))
                    {
                        var lines = cell.Text.Split(new[] { '\n' }, StringSplitOptions.None);
                        currentRowHeight = Math.Max(currentRowHeight, lines.Length);
                    }
                }
                
                // Export multiple lines for this row
                for (int lineIndex = 0; lineIndex < currentRowHeight; lineIndex++)
                {
                    content.Append("|");
                        
                    // For spanned cells, find their origin cell
                    // and determine if they have remaining content for this line
                        
                    for (int colIndex = 0; colIndex < rowToExport.CellCount; colIndex++)
                    {
                        var cell = rowToExport.Cells[colIndex];
                        
                        if (cell.IsCoveredBySpan)
                        {
                            // This is a spanned position - find the origin cell
                            var originCell = rowToExport.Cells[colIndex].SpanOriginCell;
                            // Covered cells reached here belong to later rows of a row span,
                            // because in the origin's own row the origin skips its covered
                            // columns.
                            if (originCell != null && originCell.RowSpan > 1)
                            {
                                // Check if origin cell has remaining lines for this span
                                var originLines = (originCell.Text ?? "").Split(new[] { '\n' }, StringSplitOptions.None);
                                // Covered rows never print the origin's text; this only decides
                                // whether the span's columns are drawn as one blank or one by one.
                                if (lineIndex < originLines.Length)
                                {
                                    // Origin cell continues, calculate width across the spanned columns
                                    int colSpan = Math.Min(originCell.ColSpan, rowToExport.CellCount - colIndex);
                                    int totalSpanWidth = 0;
                                    for (int span = 0; span < colSpan; span++)
                                    {
                                        totalSpanWidth += columnWidths[colIndex + span] + 2;
                                    }
                                    totalSpanWidth += colSpan - 1;
                                    // Each spanned column counts as its width plus 2, and each inner
                                    // bar adds 1. For example, two columns of width 3 give 11,
                                    // printed as a space, 10 blanks and a bar.
                                    content.Append(" " + new string(' ', totalSpanWidth - 1) + "|");
                                    colIndex += colSpan - 1; // -1 because loop will increment
                                }
                                else
                                {
                                    // Origin cell doesn't continue, show empty
                                    content.Append(" " + new string(' ', columnWidths[colIndex]) + " |");
                                }
                            }
                            else
                            {
                                // Origin cell not found or doesn't span, show empty
                                content.Append(" " + new string(' ', columnWidths[colIndex]) + " |");
                            }
                        }
                        else
                        {
                            // Regular cell or span origin
                            int colSpan = Math.Min(cell.ColSpan, rowToExport.CellCount - colIndex);
                            int totalWidth = 0;
                            for (int span = 0; span < colSpan; span++)
                            {
                                totalWidth += columnWidths[colIndex + span] + 2;
                            }
                            totalWidth += colSpan - 1;
                            
                            string cellText = "";
                            // Only an origin's text is printed, and only in its own row; a cell
                            // with no line left for this lineIndex prints blank.
                            if (cell.IsSpanOrigin && !string.IsNullOrEmpty(cell.Text))
                            {
                                // Split multiline text and show the line for current lineIndex
                                var textLines = cell.Text.Split(new[] { '\n' }, StringSplitOptions.None);
                                if (lineIndex < textLines.Length)
                                {
                                    cellText = textLines[lineIndex];
                                }
                            }
                            
                            // Text is cut to totalWidth − 1 characters, the room between the
                            // leading space and the bar; for one column of width 3 that is 4.
                            if (cellText.Length > totalWidth - 1)
                            {
                                cellText = cellText.Substring(0, totalWidth - 1);
                            }
                            
                            content.Append(" " + cellText.PadRight(totalWidth - 1) + "|");
                            colIndex += colSpan - 1; // -1 because loop will increment
                        }
                    }
                    content.Append("\n");
                }
                
                // Build row border separators

                var row = rowsToExport[rowIndex];
                var borderParts = new List<string>(row.CellCount);
        
                for (int i = 0; i < row.CellCount; i++)
                { 
                    
                    bool spanContinues = false;
                    var cell = row.Cells[i];
                    
                    // The last exported row always gets a full border, so the grid is closed even
                    // if a span reaches past it.
                    if (cell.IsSpanOrigin && cell.RowSpan > 1 && rowIndex < rowsToExport.Count - 1)
                    {
                        // This is a spanning cell's origin
                        // If the span extends beyond the current row, no internal boundary
                        int spanEndRow = rowIndex + (cell.RowSpan - 1);
                        if (spanEndRow >= rowIndex + 1)
                        {
                            spanContinues = true; // Don't show separator - span continues
                        }
                    }
                    else if (cell.IsCoveredBySpan)
                    {
                        // This cell is covered by a span - find the origin
                        var originCell = row.Cells[i].SpanOriginCell;
                        if (originCell != null && originCell.RowSpan > 1)
                        {
                            // Find the origin row index
                            int originRowIndex = -1;
                            // Row positions here count within rowsToExport, like rowIndex; each
                            // row is scanned up to its own cell count.
                            for (int r = 0; r < rowsToExport.Count; r++)
                            {
                                for (int c = 0; c < rowsToExport[r].CellCount; c++)
                                {
                                    if (rowsToExport[r].Cells[c] == originCell)
                                    {
                                        originRowIndex = r;
                                        break;
                                    }
                                }
                                if (originRowIndex != -1) break;
                            }
                            
                            // The border stays open until the origin's last row. For example, an
                            // origin at row 2 with RowSpan 3 leaves rows 2 and 3 open and closes
                            // below row 4. If the origin is not among the exported rows, as with
                            // excluded headers, the border is drawn.
                            if (originRowIndex != -1 && rowIndex < originRowIndex + originCell.RowSpan - 1)
                            {
                                spanContinues = true; // Don't show separator - span continues
                            }
                        }
                    }
                    
                    // Add appropriate separator
                    if (spanContinues)
                    {
                        // Break border for spans - use spaces
                        borderParts.Add(new string(' ', columnWidths[i] + 2));
                    }
                    else
                    {
                        // Show border between rows
                        borderParts.Add(new string('-', columnWidths[i] + 2));
                    }
                }


                content.Append("+" + string.Join("+", borderParts) + "+\n");
            }
            
            return content.ToString();
        }
    }
}
