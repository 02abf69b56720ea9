/*
 * Builds JSON text for tables by hand, with a StringBuilder and string joins. The interface
 * methods turn the general options into JsonExportOptions, check their arguments and write the
 * text in the options' encoding. A single table becomes one object. A list becomes an array of
 * those objects. Each object holds table metadata, optional header rows and data rows, and each
 * row is an array of cell objects that carry text, position and span flags, with strings escaped
 * by EscapeJson.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using IronPdf.Extractions;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Exports tables to JSON format with comprehensive metadata preservation.
/// </summary>
internal class JsonExporter : ITableExporter
{
    public ExportFormat SupportedFormat => ExportFormat.Json;

    void ITableExporter.ExportToFile(TableObject table, string filePath, ExportOptionsBase options)
    {
        // A null or non-JSON options object is replaced by defaults, so settings meant for another
        // format are dropped.
        var jsonOptions = options as JsonExportOptions ?? new JsonExportOptions();
        ExportToFile(table, filePath, jsonOptions);
    }

    void ITableExporter.ExportToFile(List<TableObject> tables, string filePath, ExportOptionsBase options)
    {
        var jsonOptions = options as JsonExportOptions ?? new JsonExportOptions();
        ExportToFile(tables, filePath, jsonOptions);
    }

    private static void ExportToFile(TableObject table, string filePath, JsonExportOptions options)
    {
        if (table == null)
            throw new ArgumentNullException(nameof(table));
        if (string.IsNullOrEmpty(filePath))
            throw new ArgumentException("File path cannot be null or empty", nameof(filePath));

        string content = ExportToJson(table, options);
        File.WriteAllText(filePath, content, options.TextEncoding);
    }

    private static void ExportToFile(List<TableObject> tables, string filePath, JsonExportOptions options)
    {
        if (tables == null)
            throw new ArgumentNullException(nameof(tables));
        if (string.IsNullOrEmpty(filePath))
            throw new ArgumentException("File path cannot be null or empty", nameof(filePath));

        // Select is lazy, so each table is serialized while string.Join runs. An empty list gives
        // "[]".
        var jsonStrings = tables.Select(t => ExportToJson(t, options));
        // The objects are separated by a comma and newline, and the array brackets get no
        // indentation of their own.
        string arrayJson = "[" + string.Join(",\n", jsonStrings) + "]";
        File.WriteAllText(filePath, arrayJson, options.TextEncoding);
    }

    /// <summary>
    /// Export table to JSON format.
    /// </summary>
    private static string ExportToJson(TableObject table, JsonExportOptions options)
    {
        var json = new StringBuilder(8192);
        json.AppendLine("{");

        // Table metadata
        json.AppendLine($"  \"id\": \"{EscapeJson(table.TableId)}\",");
        json.AppendLine($"  \"pageNumber\": {table.PageNumber},");
        json.AppendLine($"  \"tableIndex\": {table.TableIndexOnPage},");
        json.AppendLine($"  \"rowCount\": {table.RowCount},");
        json.AppendLine($"  \"columnCount\": {table.ColumnCount},");
        // bool.ToString gives "True" or "False", and lowercasing turns it into the JSON literals
        // true and false.
        json.AppendLine($"  \"hasHeaders\": {table.HasHeaders.ToString().ToLower()},");
        json.AppendLine($"  \"hasSpans\": {table.HasSpans.ToString().ToLower()},");

        // Headers
        if (options.IncludeHeaders && table.HasHeaders)
        {
            // The headers array ends with a comma because "rows" always follows. The whole
            // property is left out when headers are off or absent, so readers must treat it as
            // optional.
            json.AppendLine("  \"headers\": [");
            json.AppendLine(string.Join(",\n",
                table.HeaderRows.Select(r => ExportRowToJson(r, 4))));
            json.AppendLine("  ],");
        }

        // Data rows
        json.AppendLine("  \"rows\": [");
        // Every data row is written here, including rows whose cells are all empty, unlike the
        // HTML exporter's IncludeEmptyRows filter.
        json.AppendLine(string.Join(",\n",
            table.DataRows.Select(r => ExportRowToJson(r, 4))));
        // "rows" is the last property, so it has no trailing comma.
        json.AppendLine("  ]");

        json.Append("}");

        return json.ToString();
    }

    /// <summary>
    /// Export row to JSON with indentation.
    /// </summary>
    private static string ExportRowToJson(TableRow row, int indentSpaces)
    {
        // indentSpaces only sets the indent of the brackets, while cell lines keep the fixed
        // six-space indent from ExportCellToJson. A row with no cells gives "[", a blank line and
        // "]", which is still a valid empty array.
        string indent = new string(' ', indentSpaces);
        var cellsJson = string.Join(",\n",
            row.Cells.Select(c => ExportCellToJson(c)));

        return $"{indent}[\n{cellsJson}\n{indent}]";
    }

    /// <summary>
    /// Export cell to JSON with comprehensive metadata.
    /// </summary>
    private static string ExportCellToJson(TableCell cell)
    {
        // Covered cells write their own Text rather than the origin's, and a null Text becomes an
        // empty string. Span structure stays readable from the flags and the span counts.
        string escapedText = EscapeJson(cell.Text ?? "");

        // Include full cell metadata for maximum fidelity
        return $"      {{" +
               $"\"text\": \"{escapedText}\", " +
               $"\"row\": {cell.RowIndex}, " +
               $"\"col\": {cell.ColumnIndex}, " +
               $"\"rowSpan\": {cell.RowSpan}, " +
               $"\"colSpan\": {cell.ColSpan}, " +
               $"\"isSpanOrigin\": {cell.IsSpanOrigin.ToString().ToLower()}, " +
               $"\"isCoveredBySpan\": {cell.IsCoveredBySpan.ToString().ToLower()}" +
               $"}}";
    }

    /// <summary>
    /// Escape JSON special characters.
    /// </summary>
    private static string EscapeJson(string text)
    {
        // Null and empty input both give an empty string, so callers always get a string they can
        // embed.
        if (string.IsNullOrEmpty(text))
            return "";

        // Backslashes are doubled first so the backslashes added by later replacements are not
        // doubled again. For example, a quote becomes \" rather than \\\".
        return text
            .Replace("\\", "\\\\")
            .Replace("\"", "\\\"")
            .Replace("\n", "\\n")
            .Replace("\r", "\\r")
            .Replace("\t", "\\t")
            .Replace("\b", "\\b")
            .Replace("\f", "\\f");
    }
}
