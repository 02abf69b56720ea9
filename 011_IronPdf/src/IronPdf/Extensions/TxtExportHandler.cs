/*
 * Renders extracted tables as boxed plain-text grids and writes them to a file in the options'
 * text encoding. The interface entry points fall back to default TxtExportOptions, check their
 * arguments, and then call FormatTableAsTxt. For a list of tables, each rendered grid gets a page
 * and index banner. FormatTableAsTxt works in passes over one row list: it sizes the columns from
 * the span-origin cells, raises each width to at least 4, and then prints each row as one or more
 * text lines. After each row comes a border line, which uses tildes where a row span carries on
 * into the next row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using IronPdf.Extractions;

namespace IronPdf.Extensions
{
    internal class TxtExportHandler : IExportHandler
    {
        public ExportFormat Format
        {
            get { return ExportFormat.Txt; }
        }

        void IExportHandler.ExportToFile(TableObject table, string filePath, ExportOptionsBase options)
        {
            // The `as` cast gives null for a null or non-text options object, so default options
            // are used and no cast exception is thrown.
            var txtOptions = options as TxtExportOptions ?? new TxtExportOptions();
            ExportTableToTxt(table, filePath, txtOptions);
        }

        void IExportHandler.ExportToFile(List<TableObject> tables, string filePath, ExportOptionsBase options)
        {
            var txtOptions = options as TxtExportOptions ?? new TxtExportOptions();
            ExportTablesToTxt(tables, filePath, txtOptions);
        }

        /// <summary>
        /// The whole grid is built in memory and written in one call, and File.WriteAllText
        /// replaces any file already at the path.
        /// </summary>
        private static void ExportTableToTxt(TableObject table, string filePath, TxtExportOptions options)
        {
            if (table == null)
            {
                throw new ArgumentNullException("table");
            }

            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentException("File path cannot be null or empty", "filePath");
            }

            string txtContent = FormatTableAsTxt(table, options);
            File.WriteAllText(filePath, txtContent, options.TextEncoding);
        }

        private static void ExportTablesToTxt(List<TableObject> tables, string filePath, TxtExportOptions options)
        {
            if (tables == null)
            {
                throw new ArgumentNullException("tables");
            }

            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentException("File path cannot be null or empty", "filePath");
            }

            // 258 is only a starting capacity; the builder grows as tables are appended.
            StringBuilder txtContent = new StringBuilder(258);

            foreach (TableObject table in tables)
            {
                // Each table gets a banner line, its grid and then a blank line. An empty list
                // writes an empty file.
                txtContent.AppendLine(string.Format("=== Page {0}, Table [{1}] ===", table.PageNumber, table.TableIndexOnPage));
                txtContent.AppendLine(FormatTableAsTxt(table, options));
                txtContent.AppendLine();
            }

            File.WriteAllText(filePath, txtContent.ToString(), options.TextEncoding);
        }

        private static string FormatTableAsTxt(TableObject table, TxtExportOptions options)
        {
            StringBuilder result = new StringBuilder(258);

            // Header rows come first and only when both IncludeHeaders and HasHeaders hold; the
            // later span lookups index into this combined list.
            List<TableRow> allRows = new List<TableRow>(table.HeaderRows.Count + table.DataRows.Count);

            if (options.IncludeHeaders && table.HasHeaders)
            {
                allRows.AddRange(table.HeaderRows);
            }
            allRows.AddRange(table.DataRows);

            // The width array has ColumnCount entries, so each row's CellCount must not exceed
            // ColumnCount. Columns that no span origin touches start at 0.
            int[] columnWidths = new int[table.ColumnCount];

            for (int rowIdx = 0; rowIdx < allRows.Count; rowIdx++)
            {
                TableRow row = allRows[rowIdx];
                for (int colIdx = 0; colIdx < row.Cells.Count; colIdx++)
                {
                    TableCell cell = row.Cells[colIdx];
                    if (cell.IsSpanOrigin)
                    {
                        string cellText = cell.Text ?? "";
                        // Takes the longest line of the cell, split on '\n' only; "ab\ncdef" gives
                        // 4.
                        int maxLineLength = cellText.Split('\n').Max(line => line.Length);
                        // Shares the cell's width evenly across its spanned columns, using integer
                        // division with a floor of 1. For example, a width of 9 over ColSpan 2
                        // gives 4 per column. ColSpan must be at least 1 here.
                        int colSpanAverage = Math.Max(1, maxLineLength / cell.ColSpan);
                        // A span that runs past the row's last cell widens only the columns that
                        // exist.
                        for (int spanCol = 0; spanCol < cell.ColSpan && colIdx + spanCol < row.CellCount; spanCol++)
                        {
                            columnWidths[colIdx + spanCol] = Math.Max(columnWidths[colIdx + spanCol], colSpanAverage);
                        }
                    }
                }
            }

            // A table with no rows has no columns to widen, and columnWidths must hold at least
            // this many entries or the next loop indexes past it.
            int maxColumnCount = allRows.Count == 0 ? 0 : allRows.Max(row => row.CellCount);
            for (int colIdx = 0; colIdx < maxColumnCount; colIdx++)
            {
                if (columnWidths[colIdx] < 4)
                {
                    columnWidths[colIdx] = 4;
                }
            }

            // Each column adds its width plus 2 dashes, one padding space on each side, joined by
            // '+'. Widths [4,6] give "+------+--------+".
            string separatorLine = "+" + string.Join("+", columnWidths.Select(w => new string('-', w + 2))) + "+";
            result.Append(separatorLine + "\n");

            for (int rowIdx = 0; rowIdx < allRows.Count; rowIdx++)
            {
                // The row's height is the largest line count of any span origin with text, with at
                // least one line so an empty row still prints.
                int maxLines = 1;
                TableRow currentRow = allRows[rowIdx];

                for (int colIdx = 0; colIdx < currentRow.CellCount; colIdx++)
                {
                    TableCell cell = currentRow.Cells[colIdx];
                    if (cell.IsSpanOrigin && !string.IsNullOrEmpty(cell.Text))
                    {
                        string cellText = cell.Text;
                        int cellLines = cellText.Split('\n').Length;
                        maxLines = Math.Max(maxLines, cellLines);
                    }
                }

                // Each pass prints one physical line across every cell of the row.
                for (int lineIdx = 0; lineIdx < maxLines; lineIdx++)
                {
                    result.Append("|");

                    int colIdx = 0;
                    while (colIdx < currentRow.CellCount)
                    {
                        TableCell cell = currentRow.Cells[colIdx];

                        // A covered cell prints tildes instead of text to show it belongs to a
                        // merged cell.
                        if (cell.IsCoveredBySpan)
                        {
                            TableCell spanOrigin = currentRow.Cells[colIdx].SpanOriginCell;

                            // Only origins that span rows draw a merged block here; any other
                            // covered cell falls through to the single-column tildes below.
                            if (spanOrigin != null && spanOrigin.RowSpan > 1)
                            {
                                string[] spanOriginLines = spanOrigin.Text != null ? spanOrigin.Text.Split('\n') : new string[] { "" };
                                // Once lineIdx passes the origin's own line count, the fallback
                                // draws per-column tildes. These have the same total width as the
                                // block: w+3 per column against the block's sum(w+2)+(n-1)+2.
                                if (lineIdx < spanOriginLines.Length)
                                {
                                    // The span is clamped to the cells left in this row.
                                    int spanColumns = Math.Min(spanOrigin.ColSpan, currentRow.CellCount - colIdx);
                                    int totalSpanWidth = 0;
                                    for (int span = 0; span < spanColumns; span++)
                                    {
                                        totalSpanWidth += columnWidths[colIdx + span] + 2;
                                    }
                                    // Adds one character for each inner border that the merged
                                    // block swallows.
                                    totalSpanWidth += spanColumns - 1;

                                    // The merged block takes each column's padded width plus the
                                    // inner borders, e.g. two columns of 4 give 13 chars wide with
                                    // 12 tildes.
                                    result.Append(" " + new string('~', totalSpanWidth - 1) + "|");

                                    // Jumps past every column the block covered, so none of them
                                    // is printed twice.
                                    colIdx += spanColumns;
                                    continue;
                                }
                            }

                            // A single column takes " " + width + " |", which is width+3
                            // characters.
                            result.Append(" " + new string('~', columnWidths[colIdx]) + " |");
                            colIdx++;
                        }
                        else
                        {
                            // Adds up the padded widths of the spanned columns plus the inner
                            // borders. A single column of width 4 gives 6, which leaves 5 text
                            // characters after the leading space.
                            int cellSpanCount = Math.Min(cell.ColSpan, currentRow.CellCount - colIdx);
                            int cellTotalWidth = 0;
                            for (int span = 0; span < cellSpanCount; span++)
                            {
                                cellTotalWidth += columnWidths[colIdx + span] + 2;
                            }
                            cellTotalWidth += cellSpanCount - 1;

                            string cellLineText = "";
                            // Only span origins with text print anything; a cell that is neither
                            // origin nor covered prints as blank padding.
                            if (cell.IsSpanOrigin && !string.IsNullOrEmpty(cell.Text))
                            {
                                string[] cellLines = cell.Text.Split('\n');
                                if (lineIdx < cellLines.Length)
                                {
                                    cellLineText = cellLines[lineIdx];
                                }
                            }

                            // Text longer than the slot is cut off, not wrapped. With a width of
                            // 4, "abcdefg" becomes "abcde".
                            if (cellLineText.Length > cellTotalWidth - 1)
                            {
                                cellLineText = cellLineText.Substring(0, cellTotalWidth - 1);
                            }

                            result.Append(" " + cellLineText.PadRight(cellTotalWidth - 1) + "|");

                            colIdx += cellSpanCount;
                        }
                    }

                    result.Append("\n");
                }

                // Builds the border under this row one column at a time, with tildes where a row
                // span continues downward and dashes elsewhere.
                List<string> rowSeparators = new List<string>(currentRow.CellCount);
                for (int colIdx = 0; colIdx < currentRow.CellCount; colIdx++)
                {
                    bool showSpanSeparator = false;
                    TableCell cell = currentRow.Cells[colIdx];

                    if (cell.IsSpanOrigin && cell.RowSpan > 1 && rowIdx < allRows.Count - 1)
                    {
                        // spanEndRow is the last row the span covers; if it lies past this row,
                        // the border stays open.
                        int spanEndRow = rowIdx + cell.RowSpan - 1;
                        if (spanEndRow >= rowIdx + 1)
                        {
                            showSpanSeparator = true;
                        }
                    }
                    else if (cell.IsCoveredBySpan)
                    {
                        TableCell spanOrigin = currentRow.Cells[colIdx].SpanOriginCell;
                        if (spanOrigin != null && spanOrigin.RowSpan > 1)
                        {
                            // A cell keeps only a reference to its origin, so the origin's row is
                            // found by a reference search over all rows. This costs rows times
                            // cells for each covered cell.
                            int spanOriginRowIndex = -1;
                            for (int seekRow = 0; seekRow < allRows.Count; seekRow++)
                            {
                                for (int seekCol = 0; seekCol < allRows[seekRow].CellCount; seekCol++)
                                {
                                    if (allRows[seekRow].Cells[seekCol] == spanOrigin)
                                    {
                                        spanOriginRowIndex = seekRow;
                                        break;
                                    }
                                }

                                if (spanOriginRowIndex != -1)
                                {
                                    break;
                                }
                            }

                            // Tildes are drawn only above the span's last row. An origin in row 2
                            // with RowSpan 3 covers rows 2 to 4, so the borders under rows 2 and 3
                            // get tildes and the border under row 4 gets dashes.
                            if (spanOriginRowIndex != -1 && rowIdx < spanOriginRowIndex + spanOrigin.RowSpan - 1)
                            {
                                showSpanSeparator = true;
                            }
                        }
                    }

                    if (showSpanSeparator)
                    {
                        // Border pieces always follow each column's own width, so '+' marks every
                        // column boundary even under a column span.
                        rowSeparators.Add(new string('~', columnWidths[colIdx] + 2));
                    }
                    else
                    {
                        rowSeparators.Add(new string('-', columnWidths[colIdx] + 2));
                    }
                }

                result.Append("+" + string.Join("+", rowSeparators) + "+\n");
            }

            return result.ToString();
        }
    }
}
