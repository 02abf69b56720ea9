/*
 * Renders tables as plain-text grids drawn with '+', '-' and '|' characters and writes them to a
 * file in the options' text encoding. Both public Export overloads pass to a private writer that
 * checks its arguments; the list writer also puts a banner with the page number above each table.
 * GenerateTxtContent collects the header rows (when allowed) and the data rows. It sizes every
 * column from the longest line of its span-origin cells, then writes each row line by line.
 * Horizontal spans are merged into one wide cell, and the separator is left blank where a vertical
 * span continues below.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ObmerenPdf.Extractions
{
    /// <summary>
    /// Exports table data to TXT format.
    /// </summary>
    internal class TxtExporter : IFormatExporter
    {
        /// <inheritdoc />
        public ExportFormat Format => ExportFormat.Txt;

        /// <inheritdoc />
        public void Export(TableObject table, string filePath, ExportOptionsBase options)
        {
            // Null options, or options of another format's type, fall back to a fresh
            // TxtExportOptions with default values instead of failing.
            var txtOptions = options as TxtExportOptions ?? new TxtExportOptions();
            ExportToTxt(table, filePath, txtOptions);
        }

        /// <inheritdoc />
        public void Export(List<TableObject> tables, string filePath, ExportOptionsBase options)
        {
            var txtOptions = options as TxtExportOptions ?? new TxtExportOptions();
            ExportToTxt(tables, filePath, txtOptions);
        }

        private static void ExportToTxt(TableObject table, string filePath, TxtExportOptions options)
        {
            if (table == null)
            {
                throw new ArgumentNullException(nameof(table));
            }
            // The path is checked before any content is generated, so a blank path fails without
            // doing work.
            if (string.IsNullOrEmpty(filePath))
            {
                throw new System.ArgumentException("File path cannot be null or empty.", nameof(filePath));
            }

            var content = GenerateTxtContent(table, options);
            // The whole text is built in memory first and written in one call that replaces any
            // existing file, so an exception during generation leaves the file unchanged.
            File.WriteAllText(filePath, content, options.TextEncoding);
        }

        private static void ExportToTxt(List<TableObject> tables, string filePath, TxtExportOptions options)
        {
            if (tables == null)
            {
                throw new ArgumentNullException(nameof(tables));
            }
            if (string.IsNullOrEmpty(filePath))
            {
                throw new System.ArgumentException("File path cannot be null or empty.", nameof(filePath));
            }

            var sb = new StringBuilder();
            // An empty list still creates the file, but with no text in it.
            foreach (var table in tables)
            {
                sb.AppendLine($"=== Table on Page {table.PageNumber} ===");
                // The grid text already ends with a newline, so AppendLine here adds one blank
                // line and the next call adds a second before the next banner.
                sb.AppendLine(GenerateTxtContent(table, options));
                sb.AppendLine(); // Empty line between tables
            }
            File.WriteAllText(filePath, sb.ToString(), options.TextEncoding);
        }

        private static string GenerateTxtContent(TableObject table, TxtExportOptions options)
        {
            var sb = new StringBuilder();
            // The capacity counts header rows even when they are left out, which only
            // over-reserves.
            var rows = new List<TableRow>(table.HeaderRows.Count + table.DataRows.Count);
            if (options.IncludeHeaders && table.HasHeaders)
            {
                rows.AddRange(table.HeaderRows);
            }
            rows.AddRange(table.DataRows);

            // Widths are indexed by column position, and the array length is the table's
            // ColumnCount.
            var columnWidths = new int[table.ColumnCount];
            for (int i = 0; i < rows.Count; i++)
            {
                var row = rows[i];
                for (int j = 0; j < row.Cells.Count; j++)
                {
                    var cell = row.Cells[j];
                    if (cell.IsSpanOrigin) // Only calculate width for origin cells
                    {
                        // A cell's width is the length of its longest line: "ab\ncdefg" gives 5,
                        // and null text counts as empty, giving 0.
                        var cellWidthPerLine = (cell.Text ?? "").Split('\n').Max(line => line.Length);
                        // A span's width is shared among its columns by integer division and is
                        // never less than 1; width 11 over ColSpan 2 gives 5 per column.
                        var widthPerColumn = Math.Max(1, cellWidthPerLine / cell.ColSpan);
                        // The bound on CellCount stops a span from reaching past the last cell of
                        // a short row.
                        for (int k = 0; k < cell.ColSpan && (j + k < row.CellCount); k++)
                        {
                            columnWidths[j + k] = Math.Max(columnWidths[j + k], widthPerColumn);
                        }
                    }
                }
            }
            // A table with no rows to print has no columns to widen.
            int maxColumnCount = rows.Count == 0 ? 0 : rows.Max(row => row.CellCount);
            for (int i = 0; i < maxColumnCount; i++)
            {
                // Every counted column is at least 5 wide, so a column holding only short text or
                // empty cells still prints legibly.
                if (columnWidths[i] < 5) columnWidths[i] = 5; // minimum width
            }

            // Create the header border
            string headerBorder = "+" + string.Join("+", columnWidths.Select(w => new string('-', w + 2))) + "+";
            // Each column in the top border takes its width plus two padding characters; widths
            // {5,7} give "+-------+---------+".
            sb.Append(headerBorder + "\n");

            // Process each row in the flattened list
            for (int rowIndex = 0; rowIndex < rows.Count; rowIndex++)
            {
                // First, determine the maximum height for this row (accounting for multi-line cells)
                int maxHeight = 1;
                // A row is as tall as the most lines in any of its span-origin cells, and is never
                // less than one line; covered cells and empty text do not add height.
                var currentRow = rows[rowIndex];
                for (int i = 0; i < currentRow.CellCount; i++)
                {
                    var cell = currentRow.Cells[i];
                    if (cell.IsSpanOrigin && !string.IsNullOrEmpty(cell.Text))
                    {
                        int cellHeight = cell.Text.Split('\n').Length;
                        maxHeight = Math.Max(maxHeight, cellHeight);
                    }
                }

                // Generate content lines for each line within this row
                for (int lineIndex = 0; lineIndex < maxHeight; lineIndex++)
                {
                    // Each physical text line of the row starts with its own left border.
                    sb.Append("|"); // Left border

                    int columnIndex = 0;
                    // columnIndex moves forward a whole span at a time, so a horizontally spanned
                    // cell is written once and the cells it covers in this row are skipped.
                    while (columnIndex < currentRow.CellCount)
                    {
                        var cell = currentRow.Cells[columnIndex];
                        
                        if (cell.IsCoveredBySpan)
                        {
                            // This cell is covered by a vertical/horizontal span
                            var originCell = currentRow.Cells[columnIndex].SpanOriginCell;
                            // A covered cell whose origin spans several rows is drawn blank across
                            // the origin's full ColSpan, but only for line indexes within the
                            // origin's own line count; otherwise it is drawn as a single blank
                            // column.
                            if (originCell != null && originCell.RowSpan > 1 && lineIndex < (originCell.Text ?? "").Split('\n').Length)
                            {
                                // This is a vertical span - calculate the combined width of the origin cell
                                int combinedWidth = 0;
                                // The span is clipped to the cells left in the row, so the width
                                // loop stays inside columnWidths for this row.
                                int cellColSpan = Math.Min(originCell.ColSpan, currentRow.CellCount - columnIndex);
                                for (int i = 0; i < cellColSpan; i++)
                                {
                                    combinedWidth += columnWidths[columnIndex + i] + 2;
                                }
                                // The blank segment is " " plus combinedWidth - 1 spaces plus "|",
                                // which is combinedWidth + 1 characters, the same as a text cell
                                // of the same span.
                                combinedWidth += cellColSpan - 1;

                                // Add empty space with the combined width
                                sb.Append($" {new string(' ', combinedWidth - 1)}|");
                                columnIndex += cellColSpan;
                            }
                            else
                            {
                                // A single blank column takes width + 3 characters, which matches
                                // a one-column text cell and the border segment plus its '+'.
                                sb.Append($" {new string(' ', columnWidths[columnIndex])} |");
                                columnIndex++;
                            }
                        }
                        else
                        {
                            // Non-spanned cell or span origin - calculate combined width if Colspan > 1
                            int combinedWidth = 0;
                            // A horizontal span is drawn as one wide cell; the inner pipes between
                            // its columns are not written but their places count in its width.
                            int cellColSpan = Math.Min(cell.ColSpan, currentRow.CellCount - columnIndex);
                            for (int i = 0; i < cellColSpan; i++)
                            {
                                combinedWidth += columnWidths[columnIndex + i] + 2;
                            }
                            // The inner separators absorbed by the merge add ColSpan - 1; two
                            // columns of width 5 give (5+2)+(5+2)+1 = 15, the same as the 15
                            // characters between the outer '+' marks of the border.
                            combinedWidth += cellColSpan - 1;
                            
                            // Get text content for this line
                            string cellText = "";
                            // Only span-origin cells supply text, and line indexes past a cell's
                            // last line print as blank.
                            if (cell.IsSpanOrigin && !string.IsNullOrEmpty(cell.Text))
                            {
                                var lines = cell.Text.Split('\n');
                                if (lineIndex < lines.Length)
                                {
                                    cellText = lines[lineIndex];
                                }
                            }

                            // Truncate if too long and pad to combined column width
                            if (cellText.Length > combinedWidth - 1)
                            {
                                // Long text is cut to combinedWidth - 1 characters; a 9-character
                                // line in a width-5 column (combinedWidth 7) keeps its first 6
                                // characters and fills the cell up to the pipe.
                                cellText = cellText.Substring(0, combinedWidth - 1);
                            }
                            sb.Append($" {cellText.PadRight(combinedWidth - 1)}|");
                            columnIndex += cellColSpan;
                        }
                    }

                    sb.Append("\n");
                }

                // Add the row separator after the last line
                var segments = new List<string>(currentRow.CellCount);

                // Separator segments are built per cell, not per span, so a horizontal span still
                // gets '+' marks under its inner column boundaries.
                for (var columnIdx = 0; columnIdx < currentRow.CellCount; columnIdx++)
                {
                    bool shouldRender = true;
                    var cell = currentRow.Cells[columnIdx];

                    // A multi-row origin that is not in the last row leaves its columns blank
                    // below this row, so the merged area stays open.
                    if (cell.IsSpanOrigin && cell.RowSpan > 1 && rowIndex < rows.Count - 1)
                    {
                        // If this is a bottom boundary
                        if (rowIndex + cell.RowSpan - 1 >= rowIndex + 1)
                        {
                            shouldRender = false;
                        }
                    }
                    else if (cell.IsCoveredBySpan)
                    {
                        var originCell = currentRow.Cells[columnIdx].SpanOriginCell;
                        if (originCell != null && originCell.RowSpan > 1)
                        {
                            // Find the row index of the origin cell
                            int originRowIndex = -1;
                            // The origin's row is found by reference equality, scanning every row
                            // of the table for each covered cell.
                            for (int r = 0; r < rows.Count; r++)
                            {
                                for (int c = 0; c < rows[r].CellCount; c++)
                                {
                                    if (rows[r].Cells[c] == originCell)
                                    {
                                        originRowIndex = r;
                                        break;
                                    }
                                }
                                if (originRowIndex != -1) break;
                            }

                            // If the span covers the boundary after the current row, skip rendering the border
                            if (originRowIndex != -1 && (rowIndex < (originRowIndex + originCell.RowSpan - 1)))
                            {
                                shouldRender = false;
                            }
                        }
                    }

                    if (shouldRender)
                    {
                        segments.Add(new string('-', columnWidths[columnIdx] + 2));
                    }
                    else
                    {
                        // Blank segments have the same width as dashes, so the columns to the
                        // right stay aligned.
                        segments.Add(new string(' ', columnWidths[columnIdx] + 2));
                    }
                }

                sb.Append("+" + string.Join("+", segments) + "+\n");
            }

            return sb.ToString();
        }
    }

    internal class DataGridTableGenerator
    {
        public bool DrewLeftVertical;
        public bool DrewRightVertical;
        public string RowBuffer = "";
        public int RowRightmostDbColumn = 1;
        public int RowVerticalRighmostDbBorderX = 1;
    }
}
