using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using IronPdf.Extractions;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Draws tables as plain text with + - | borders, merging spanned cells into one wider box.
/// </summary>
internal class TxtExporter : IExporter
{
    public ExportFormat Format => ExportFormat.Txt;

    void IExporter.ExportToFile(TableObject table, string outputPath, ExportOptionsBase options)
    {
        // A missing or mismatched options object falls back to text defaults.
        var txtOptions = options as TxtExportOptions ?? new TxtExportOptions();
        ExportToTxt(table, outputPath, txtOptions);
    }

    void IExporter.ExportToFile(List<TableObject> tables, string outputPath, ExportOptionsBase options)
    {
        var txtOptions = options as TxtExportOptions ?? new TxtExportOptions();
        ExportToTxt(tables, outputPath, txtOptions);
    }

    /// <summary>
    /// Export a table to formatted text with ASCII borders
    /// </summary>
    private static void ExportToTxt(TableObject table, string outputPath, TxtExportOptions options)
    {
        if (table == null)
        {
            throw new ArgumentNullException(nameof(table));
        }

        if (string.IsNullOrEmpty(outputPath))
        {
            throw new ArgumentException("Output path cannot be empty", nameof(outputPath));
        }

        var textContent = GenerateTextTable(table, options);
        File.WriteAllText(outputPath, textContent, options.TextEncoding);
    }

    /// <summary>
    /// Export multiple tables to formatted text
    /// </summary>
    private static void ExportToTxt(List<TableObject> tables, string outputPath, TxtExportOptions options)
    {
        if (tables == null)
        {
            throw new ArgumentNullException(nameof(tables));
        }

        if (string.IsNullOrEmpty(outputPath))
        {
            throw new ArgumentException("Output path cannot be empty", nameof(outputPath));
        }

        var combinedBuilder = new StringBuilder(8192);
        foreach (var table in tables)
        {
            // Each table gets a page heading so tables from several pages can be told apart in one
            // file.
            combinedBuilder.AppendLine($"=== Page {table.PageNumber} ===");
            combinedBuilder.AppendLine(GenerateTextTable(table, options));
            combinedBuilder.AppendLine();
        }

        File.WriteAllText(outputPath, combinedBuilder.ToString(), options.TextEncoding);
    }

    /// <summary>
    /// Generate formatted text representation of a table
    /// </summary>
    private static string GenerateTextTable(TableObject table, TxtExportOptions options)
    {
        var text = new StringBuilder(4096);
        
        // Collect all rows and calculate column widths
        var allRows = new List<TableRow>(table.HeaderRows.Count + table.DataRows.Count);
        
        if (options.IncludeHeaders && table.HasHeaders)
        {
            allRows.AddRange(table.HeaderRows);
        }
        
        allRows.AddRange(table.DataRows);

        // Calculate column widths
        var columnWidths = new int[table.ColumnCount];
        for (int rowIndex = 0; rowIndex < allRows.Count; rowIndex++)
        {
            var row = allRows[rowIndex];
            // Check cells for spans and adjust column widths accordingly
            for (int cellIndex = 0; cellIndex < row.Cells.Count; cellIndex++)
            {
                var cell = row.Cells[cellIndex];
                
                // For span origins, we need to ensure the width accommodates the content
                if (cell.IsSpanOrigin)
                {
                    var cellText = cell.Text ?? "";
                    var lines = cellText.Split('\n');
                    // Width is the longest line, not the whole text, because multi-line text is
                    // drawn one line per text row.
                    var maxLineLength = lines.Max(line => line.Length);
                    
                    // Distribute the width across the spanned columns
                    var widthPerColumn = Math.Max(1, maxLineLength / cell.ColSpan);
                    // The bound on CellCount keeps a span reaching past the row's end from writing
                    // outside the array.
                    for (int spanOffset = 0; spanOffset < cell.ColSpan && cellIndex + spanOffset < row.CellCount; spanOffset++)
                    {
                        columnWidths[cellIndex + spanOffset] = Math.Max(columnWidths[cellIndex + spanOffset], widthPerColumn);
                    }
                }
            }
        }
        
        // Ensure minimum width for readability
        var maxCellCount = allRows.Count == 0 ? 0 : allRows.Max(row => row.CellCount);
        for (int i = 0; i < maxCellCount; i++)
        {
            // Every column gets at least 3 characters, so empty columns still draw a visible box.
            if (columnWidths[i] < 3) columnWidths[i] = 3; // minimum width
        }

        // Generate top border
        var topBorder = "+" + string.Join("+", columnWidths.Select(w => new string('-', w + 2))) + "+";
        text.AppendLine(topBorder);

        // Generate rows
        for (int rowIndex = 0; rowIndex < allRows.Count; rowIndex++)
        {
            var row = allRows[rowIndex];
            
            // Calculate the maximum lines needed for this row
            var maxLinesInRow = 1;
            for (int cellIndex = 0; cellIndex < row.Cells.Count; cellIndex++)
            {
                var cell = row.Cells[cellIndex];
                if (cell.IsSpanOrigin && !string.IsNullOrEmpty(cell.Text))
                {
                    var lines = cell.Text.Split('\n').Length;
                    maxLinesInRow = Math.Max(maxLinesInRow, lines);
                }
            }
            
            // Render each line of the row
            for (int lineIndex = 0; lineIndex < maxLinesInRow; lineIndex++)
            {
                text.Append("|");
                
                for (int cellIndex = 0; cellIndex < row.Cells.Count;)
                {
                    var cell = row.Cells[cellIndex];
                    
                    if (cell.IsCoveredBySpan)
                    {
                        // For cells covered by spans, check if we need to show content from the span origin
                        var spanOrigin = row.Cells[cellIndex].SpanOriginCell;
                        if (spanOrigin != null && spanOrigin.RowSpan > 1)
                        {
                            // Check if this is a continuation line for a row-spanning cell
                            var currentRowInSpan = lineIndex;
                            var originText = spanOrigin.Text ?? "";
                            // Covered area under a row-spanning origin is drawn blank across its
                            // full width, so the origin's text is not shown again below it.
                            if (currentRowInSpan < originText.Split('\n').Length)
                            {
                                // Calculate total width for spanned columns
                                var totalWidth = 0;
                                var spanCount = Math.Min(spanOrigin.ColSpan, row.CellCount - cellIndex);
                                for (int spanOffset = 0; spanOffset < spanCount; spanOffset++)
                                {
                                    totalWidth += columnWidths[cellIndex + spanOffset] + 2; // +2 for padding
                                }
                                totalWidth += spanCount - 1; // inner borders
                                
                                // One space, totalWidth minus 1 blanks, then the bar: exactly the
                                // width the origin box would use.
                                text.Append($" {new string(' ', totalWidth - 1)}|");
                                cellIndex += spanCount;
                                continue;
                            }
                        }
                        
                        // Regular covered cell
                        text.Append($" {new string(' ', columnWidths[cellIndex])} |");
                        cellIndex++;
                    }
                    else
                    {
                        // Handle normal cells and cells that might be spanning
                        var spanCount = Math.Min(cell.ColSpan, row.CellCount - cellIndex);
                        
                        // Calculate total width for spanned columns
                        var totalWidth = 0;
                        for (int spanOffset = 0; spanOffset < spanCount; spanOffset++)
                        {
                            totalWidth += columnWidths[cellIndex + spanOffset] + 2; // +2 for padding
                        }
                        totalWidth += spanCount - 1; // inner borders
                        
                        // Get the text for this line
                        var cellText = "";
                        if (cell.IsSpanOrigin && !string.IsNullOrEmpty(cell.Text))
                        {
                            var cellLines = cell.Text.Split('\n');
                            if (lineIndex < cellLines.Length)
                            {
                                cellText = cellLines[lineIndex];
                            }
                        }
                        
                        // Truncate text if it's too long
                        if (cellText.Length > totalWidth - 1)
                        {
                            cellText = cellText.Substring(0, totalWidth - 1);
                        }
                        
                        text.Append($" {(cellText).PadRight(totalWidth - 1)}|");
                        
                        // Skip the cells we've covered
                        cellIndex += spanCount;
                    }
                }
                
                text.AppendLine();
            }

            // Generate row separator
            var separatorPieces = new List<string>(row.CellCount);
            for (int cellIndex = 0; cellIndex < row.CellCount; cellIndex++)
            {
                var shouldInsertBorder = true;
                
                var cell = row.Cells[cellIndex];
                
                // Don't add border if this cell spans multiple rows
                if (cell.IsSpanOrigin && cell.RowSpan > 1)
                {
                    // The last row always gets a full closing border, even if a span claims to run
                    // further.
                    if (rowIndex < allRows.Count - 1)
                    {
                        // This reduces to RowSpan > 1, already known, so any row-spanning origin
                        // suppresses its lower border.
                        if (rowIndex + cell.RowSpan - 1 >= rowIndex + 1)
                        {
                            shouldInsertBorder = false;
                        }
                    }
                }
                // Don't add border if this cell is covered by a span from a previous row
                else if (cell.IsCoveredBySpan)
                {
                    var spanOrigin = cell.SpanOriginCell;
                    if (spanOrigin != null && spanOrigin.RowSpan > 1)
                    {
                        // Find which row contains the span origin
                        int originRowIndex = -1;
                        // The origin's row is found by reference, so the same cell object must sit
                        // in both the covered cell's link and the row's list.
                        for (int i = 0; i < allRows.Count; i++)
                        {
                            for (int j = 0; j < allRows[i].CellCount; j++)
                            {
                                if (allRows[i].Cells[j] == spanOrigin)
                                {
                                    originRowIndex = i;
                                    break;
                                }
                            }
                            if (originRowIndex != -1) break;
                        }
                        
                        // If the span continues past the current row, don't add a border
                        if (originRowIndex != -1 && rowIndex < originRowIndex + spanOrigin.RowSpan - 1)
                        {
                            shouldInsertBorder = false;
                        }
                    }
                }
                
                if (shouldInsertBorder)
                {
                    // A gap in the separator joins this box with the one below into a single
                    // merged box.
                    separatorPieces.Add(new string('-', columnWidths[cellIndex] + 2));
                }
                else
                {
                    separatorPieces.Add(new string(' ', columnWidths[cellIndex] + 2));
                }
            }
            
            var separator = "+" + string.Join("+", separatorPieces) + "+";
            text.AppendLine(separator);
        }

        return text.ToString();
    }
}
