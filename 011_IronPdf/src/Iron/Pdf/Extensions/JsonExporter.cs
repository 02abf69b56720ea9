/*
 * Writes tables as JSON text assembled with string formatting. After the explicit IExporter
 * methods settle the options type, ExportToJson validates the arguments. GenerateJsonTable then
 * writes one object per table, holding metadata, an optional headerRows block and a dataRows
 * block. Each row comes from GenerateJsonRow, which joins the fragments GenerateJsonCell returns
 * for its cells. A list of tables becomes an array of these objects. String values pass through
 * EscapeJson, and span data is written as raw per-cell fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using IronPdf.Extractions;

namespace Iron.Pdf.Extensions;

internal class JsonExporter : IExporter
{
    public ExportFormat Format => ExportFormat.Json;

    void IExporter.ExportToFile(TableObject table, string outputPath, ExportOptionsBase options)
    {
        var jsonOptions = options as JsonExportOptions ?? new JsonExportOptions();
        ExportToJson(table, outputPath, jsonOptions);
    }

    void IExporter.ExportToFile(List<TableObject> tables, string outputPath, ExportOptionsBase options)
    {
        var jsonOptions = options as JsonExportOptions ?? new JsonExportOptions();
        ExportToJson(tables, outputPath, jsonOptions);
    }

    /// <summary>
    /// Export a table to JSON format
    /// </summary>
    private static void ExportToJson(TableObject table, string outputPath, JsonExportOptions options)
    {
        if (table == null)
        {
            throw new ArgumentNullException(nameof(table));
        }

        if (string.IsNullOrEmpty(outputPath))
        {
            throw new ArgumentException("Output path cannot be empty", nameof(outputPath));
        }

        var jsonContent = GenerateJsonTable(table, options);
        File.WriteAllText(outputPath, jsonContent, options.TextEncoding);
    }

    /// <summary>
    /// Export multiple tables to JSON format
    /// </summary>
    private static void ExportToJson(List<TableObject> tables, string outputPath, JsonExportOptions options)
    {
        if (tables == null)
        {
            throw new ArgumentNullException(nameof(tables));
        }

        if (string.IsNullOrEmpty(outputPath))
        {
            throw new ArgumentException("Output path cannot be empty", nameof(outputPath));
        }

        var jsonArray = tables.Select(t => GenerateJsonTable(t, options)).ToList();
        
        // Objects are joined with a comma and newline inside brackets, so an empty list still
        // writes a valid empty array.
        var combinedJson = "[\n" + string.Join(",\n", jsonArray) + "\n]";
        File.WriteAllText(outputPath, combinedJson, options.TextEncoding);
    }

    /// <summary>
    /// Generate JSON representation of a table
    /// </summary>
    private static string GenerateJsonTable(TableObject table, JsonExportOptions options)
    {
        var json = new StringBuilder(4096);
        
        json.AppendLine("{");
        json.AppendLine($"  \"tableId\": \"{EscapeJson(table.TableId)}\",");
        json.AppendLine($"  \"pageNumber\": {table.PageNumber},");
        json.AppendLine($"  \"tableIndexOnPage\": {table.TableIndexOnPage},");
        json.AppendLine($"  \"rowCount\": {table.RowCount},");
        json.AppendLine($"  \"columnCount\": {table.ColumnCount},");
        // bool.ToString returns True or False, so lowercasing it produces the JSON literals true
        // and false.
        json.AppendLine($"  \"hasHeaders\": {table.HasHeaders.ToString().ToLower()},");
        json.AppendLine($"  \"hasSpans\": {table.HasSpans.ToString().ToLower()},");
        
        // headerRows ends with a comma because dataRows always follows it. dataRows is the last
        // member and has no trailing comma, so adding or reordering members means moving these
        // commas too.
        if (options.IncludeHeaders && table.HasHeaders)
        {
            json.AppendLine("  \"headerRows\": [");
            json.AppendLine(string.Join(",\n", table.HeaderRows.Select(r => GenerateJsonRow(r, 4))));
            json.AppendLine("  ],");
        }
        
        json.AppendLine("  \"dataRows\": [");
        // string.Join over no rows gives an empty string, which leaves a blank line between the
        // brackets.
        json.AppendLine(string.Join(",\n", table.DataRows.Select(r => GenerateJsonRow(r, 4))));
        json.AppendLine("  ]");
        
        json.Append("}");
        
        return json.ToString();
    }

    /// <summary>
    /// Generate JSON representation of a table row
    /// </summary>
    private static string GenerateJsonRow(TableRow row, int indent)
    {
        var spaces = new string(' ', indent);
        var cellJson = string.Join(",\n", row.Cells.Select(c => GenerateJsonCell(c)));
        
        return $"{spaces}{{\n{cellJson}\n{spaces}}}";
    }

    /// <summary>
    /// Generate JSON representation of a table cell
    /// </summary>
    private static string GenerateJsonCell(TableCell cell)
    {
        // Null text is written as an empty string. Indices, span sizes and span flags are copied
        // as stored.
        var text = EscapeJson(cell.Text ?? "");
        return $"      \"cell\": \"{text}\", \"rowIndex\": {cell.RowIndex}, \"columnIndex\": {cell.ColumnIndex}, \"rowSpan\": {cell.RowSpan}, \"colSpan\": {cell.ColSpan}, \"isSpanOrigin\": {cell.IsSpanOrigin.ToString().ToLower()}, \"isCoveredBySpan\": {cell.IsCoveredBySpan.ToString().ToLower()}";
    }

    /// <summary>
    /// Escape JSON special characters
    /// </summary>
    private static string EscapeJson(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return "";
        }

        // The backslash is replaced first so backslashes added by the later replacements are not
        // doubled. Example: a"b becomes a\"b, and a line break becomes the two characters \n.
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
