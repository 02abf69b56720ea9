using IronPdf.Extractions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// JSON export functionality for table extraction results.
    /// </summary>
    /// <remarks>
    /// Provides JSON export capabilities for single tables and multiple table collections.
    /// Table metadata is always written; header rows are written when requested and available.
    /// All JSON output is written with the text encoding of the export options.
    /// </remarks>
    internal class ExportJson : ITableExporter
    {
        /// <summary>
        /// Gets the export format handled by this implementation.
        /// </summary>
        public ExportFormat exportFormat => ExportFormat.JSON;

        /// <summary>
        /// Exports a single table to JSON format.
        /// </summary>
        void ITableExporter.Export(TableObject table, string filePath, ExportOptionsBase exportOptions)
        {
            // Null options or options of another format fall back to JSON defaults instead of
            // failing.
            var jsonOptions = exportOptions as JsonExportOptions ?? new JsonExportOptions();
            ExportToJson(table, filePath, jsonOptions);
        }

        /// <summary>
        /// Exports multiple tables to JSON format.
        /// </summary>
        void ITableExporter.Export(List<TableObject> tables, string filePath, ExportOptionsBase exportOptions)
        {
            var jsonOptions = exportOptions as JsonExportOptions ?? new JsonExportOptions();
            ExportToJson(tables, filePath, jsonOptions);
        }

        /// <summary>
        /// Exports a single table to JSON format.
        /// </summary>
        private static void ExportToJson(TableObject table,
            string filePath,
            JsonExportOptions options)
        {
            if (table == null) throw new ArgumentNullException(nameof(table));
            if (string.IsNullOrEmpty(filePath)) throw new ArgumentException("File path cannot be null or empty.", nameof(filePath));

            string jsonContent = ConvertSingleTableToJson(table, options);
            File.WriteAllText(filePath, jsonContent, options.TextEncoding);
        }

        /// <summary>
        /// Exports multiple tables to JSON format.
        /// </summary>
        private static void ExportToJson(List<TableObject> tables,
            string filePath,
            JsonExportOptions options)
        {
            if (tables == null) throw new ArgumentNullException(nameof(tables));
            if (string.IsNullOrEmpty(filePath)) throw new ArgumentException("File path cannot be null or empty.", nameof(filePath));

            
            // Select is lazy, so the tables are converted inside string.Join below, after both
            // arguments have been checked.
            var tableJsonStrings = tables.Select(t => ConvertSingleTableToJson(t, options));
            // An empty list still gives a valid empty array: "[", a blank line and "]".
            string jsonContent = $"[\n{string.Join(",\n", tableJsonStrings)}\n]";
            File.WriteAllText(filePath, jsonContent, options.TextEncoding);
        }

        /// <summary>
        /// Converts a single table to JSON string.
        /// </summary>
        private static string ConvertSingleTableToJson(TableObject table, JsonExportOptions options)
        {
            var json = new System.Text.StringBuilder();
            
            json.AppendLine("{");
            
            // Add metadata
            json.AppendLine($"  \"tableId\": \"{EscapeJson(table.TableId)}\",");
            json.AppendLine($"  \"pageNumber\": {table.PageNumber},");
            json.AppendLine($"  \"tableIndex\": {table.TableIndexOnPage},");
            json.AppendLine($"  \"rowCount\": {table.RowCount},");
            json.AppendLine($"  \"columnCount\": {table.ColumnCount},");
            // bool.ToString gives "True" or "False"; lowercasing turns them into the JSON literals
            // true and false.
            json.AppendLine($"  \"hasHeaders\": {table.HasHeaders.ToString().ToLower()},");
            json.AppendLine($"  \"hasSpans\": {table.HasSpans.ToString().ToLower()},");

            // Add headers if requested and available
            if (options.IncludeHeaders && table.HasHeaders)
            {
                // The closing bracket carries a comma because the rows property always follows.
                json.AppendLine("  \"headers\": [");
                // Rows are joined with a comma and newline, so no comma follows the last row; an
                // empty header list leaves a blank line inside the brackets.
                var headerRowsJson = string.Join(",\n", table.HeaderRows.Select(r => GetRowJson(r, 4)));
                json.AppendLine(headerRowsJson);
                json.AppendLine("  ],");
            }


            // Add data rows
            json.AppendLine("  \"rows\": [");
            var dataRowsJson = string.Join(",\n", table.DataRows
                .Select(r => GetRowJson(r, 4)));

            json.AppendLine(dataRowsJson);
            // No comma here, since rows is always the last property.
            json.AppendLine("  ]");

            // No trailing newline, so the multi-table writer decides what separates the objects.
            json.Append("}");
            
            return json.ToString();
        }
         
        /// <summary>
        /// Converts a single row to JSON array format.
        /// </summary>
        private static string GetRowJson(TableRow row, int indentSize)
        {
            string indent = new string(' ', indentSize);
            var cellJsons = string.Join(", ", 
                row.Cells.Select(c => GetCellJson(c)));
            
            return $"{indent}[{cellJsons}]";
        }

        /// <summary>
        /// Converts a single cell to JSON object format.
        /// </summary>
        private static string GetCellJson(TableCell cell)
        {
            string escapedText = EscapeJson(cell.Text ?? ""); 

            // Doubled braces in the interpolated string produce the literal braces of the JSON
            // object.
            return $"{{\"text\": \"{escapedText}\", \"row\": {cell.RowIndex}, \"column\": {cell.ColumnIndex}, \"rowSpan\": {cell.RowSpan}, \"colSpan\": {cell.ColSpan}, \"isSpanOrigin\": {cell.IsSpanOrigin.ToString().ToLower()}, \"isCoveredBySpan\": {cell.IsCoveredBySpan.ToString().ToLower()}}}";
 
        }

        /// <summary>
        /// Minimal JSON string escaping (without System.Text.Json)
        /// </summary>
        private static string EscapeJson(string? value)
        {
            if (string.IsNullOrEmpty(value))
                return "";

            // Backslashes must be doubled first; otherwise the backslashes added for quotes and
            // control characters would be doubled again, and a quote would come out as three
            // backslashes and a quote instead of one backslash and a quote.
            return value
                .Replace("\\", "\\\\")   // Backslash
                .Replace("\"", "\\\"")   // Quote
                .Replace("\n", "\\n")    // Newline
                .Replace("\r", "\\r")    // Carriage return
                .Replace("\t", "\\t")    // Tab
                .Replace("\b", "\\b")
                .Replace("\f", "\\f");
        }
    }
}
