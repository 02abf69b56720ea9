/*
 * Turns extracted PDF tables into JSON, CSV or HTML text and writes it to a file in the encoding
 * the options give. Each exporter implements ITableExporter explicitly. Its two ExportToFile
 * overloads narrow the shared options to the format's own options type, falling back to fresh
 * defaults. They then check their arguments and build the whole output in memory before one
 * File.WriteAllText call. Header rows are written only when the options ask for them and the table
 * reports headers, and merged cells are handled per format: JSON records raw span data, while CSV
 * and HTML apply the SpanMode option.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using IronPdf.Extractions;

namespace Iron.Pdf.Extensions
{
#pragma warning disable CS0618 // Type or member is obsolete

    /// <summary>
    /// Exports PDF table data to JSON format.
    /// </summary>
    internal class TableExporterJson : ITableExporter
    {
        /// <summary>
        /// Gets the export format (JSON).
        /// </summary>
        public ExportFormat SupportedFormat { get; } = ExportFormat.Json;

        /// <summary>
        /// Exports a single table to JSON format.
        /// </summary>
        void ITableExporter.ExportToFile(TableObject table, string filePath, ExportOptionsBase options)
        {
            // Both a null options argument and options of another exporter's type quietly give
            // default JsonExportOptions rather than an error; the other exporters follow the same
            // pattern.
            var jsonOptions = options as JsonExportOptions ?? new JsonExportOptions();
            ExportToJsonInternal(table, filePath, jsonOptions);
        }

        /// <summary>
        /// Exports multiple tables to JSON format.
        /// </summary>
        void ITableExporter.ExportToFile(List<TableObject> tables, string filePath, ExportOptionsBase options)
        {
            var jsonOptions = options as JsonExportOptions ?? new JsonExportOptions();
            ExportMultipleToJsonInternal(tables, filePath, jsonOptions);
        }

        /// <summary>
        /// Arguments are checked before anything is built, so a null table or an empty path leaves
        /// the file system untouched. File.WriteAllText replaces any existing file at the path.
        /// </summary>
        private static void ExportToJsonInternal(TableObject table, string filePath, JsonExportOptions options)
        {
            if (table == null)
                throw new ArgumentNullException(nameof(table));
            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentException("File path cannot be null or empty", nameof(filePath));

            var json = BuildTableJson(table, options);
            File.WriteAllText(filePath, json, options.TextEncoding);
        }

        private static void ExportMultipleToJsonInternal(List<TableObject> tables, string filePath, JsonExportOptions options)
        {
            if (tables == null)
                throw new ArgumentNullException(nameof(tables));
            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentException("File path cannot be null or empty", nameof(filePath));

            // Select is lazy, so each table's JSON is built only while string.Join enumerates the
            // sequence on the next line.
            var tableJsons = tables.Select(t => BuildTableJson(t, options));
            // Wraps the table objects in a root object with one tables array, joined by comma plus
            // newline. An empty list still gives a valid document whose array holds only blank
            // lines.
            var json = "{\"tables\":[\n" + string.Join(",\n", tableJsons) + "\n]}";
            File.WriteAllText(filePath, json, options.TextEncoding);
        }

        /// <summary>
        /// Builds one JSON object by hand with two-space indentation: the fixed metadata keys
        /// first, then the optional headers array, then the data array, which is always present.
        /// Only tableId passes through EscapeJson; the numeric fields are written as their raw
        /// values.
        /// </summary>
        private static string BuildTableJson(TableObject table, JsonExportOptions options)
        {
            var sb = new StringBuilder();

            sb.AppendLine("{");
            sb.AppendLine($"  \"tableId\":\"{EscapeJson(table.TableId)}\",");
            sb.AppendLine($"  \"pageNumber\":{table.PageNumber},");
            sb.AppendLine($"  \"tableIndex\":{table.TableIndexOnPage},");
            sb.AppendLine($"  \"rowCount\":{table.RowCount},");
            sb.AppendLine($"  \"columnCount\":{table.ColumnCount},");
            // bool.ToString gives True or False, and lowercasing turns these into the JSON
            // literals true and false; the cell flags use the same conversion.
            sb.AppendLine($"  \"hasHeaders\":{table.HasHeaders.ToString().ToLower()},");
            sb.AppendLine($"  \"hasSpans\":{table.HasSpans.ToString().ToLower()},");

            // The headers array closes with a trailing comma because data always follows it. When
            // headers are skipped, the comma after hasSpans leads straight into data, so the
            // object stays valid either way.
            if (options.IncludeHeaders && table.HasHeaders)
            {
                sb.AppendLine("  \"headers\":[");
                sb.AppendLine(string.Join(",\n", table.HeaderRows.Select(r => FormatTableRowJson(r, 4))));
                sb.AppendLine("  ],");
            }

            sb.AppendLine("  \"data\":[");
            // With no data rows the join is empty and the array holds just a blank line, which is
            // still valid JSON.
            sb.AppendLine(string.Join(",\n", table.DataRows.Select(r => FormatTableRowJson(r, 4))));
            sb.AppendLine("  ]");
            sb.Append("}");

            return sb.ToString();
        }

        /// <summary>
        /// Each row becomes one indented line holding an object whose cells array lists the cell
        /// objects joined by commas with no spaces.
        /// </summary>
        private static string FormatTableRowJson(TableRow row, int indentSize)
        {
            var indent = new string(' ', indentSize);
            var cells = string.Join(",", row.Cells.Select(c => FormatTableCellJson(c)));
            return $"{indent}{{\"cells\":[{cells}]}}";
        }

        /// <summary>
        /// Every cell, covered or not, is written with its own text plus position and span fields
        /// so consumers can rebuild merges. The export options are not consulted, so SpanMode has
        /// no effect on JSON output.
        /// </summary>
        private static string FormatTableCellJson(TableCell cell)
        {
            var text = EscapeJson(cell.Text ?? "");
            var spanInfo = $"{{\"text\":\"{text}\",\"row\":{cell.RowIndex},\"col\":{cell.ColumnIndex},\"rowSpan\":{cell.RowSpan},\"colSpan\":{cell.ColSpan},\"isOrigin\":{cell.IsSpanOrigin.ToString().ToLower()},\"isCovered\":{cell.IsCoveredBySpan.ToString().ToLower()}}}";
            return spanInfo;
        }

        /// <summary>
        /// Backslashes are doubled first so the backslashes added for quotes and control characters
        /// are not doubled again. For example, a"b becomes a\"b, and a null or empty input gives an
        /// empty string.
        /// </summary>
        private static string EscapeJson(string text)
        {
            if (string.IsNullOrEmpty(text))
                return "";

            return text
                .Replace("\\", "\\\\")
                .Replace("\"", "\\\"")
                .Replace("\r", "\\r")
                .Replace("\n", "\\n")
                .Replace("\t", "\\t");
        }
    }

    /// <summary>
    /// Exports PDF table data to CSV format.
    /// </summary>
    internal class TableExporterCsv : ITableExporter
    {
        /// <summary>
        /// Gets the export format (CSV).
        /// </summary>
        public ExportFormat SupportedFormat { get; } = ExportFormat.Csv;

        /// <summary>
        /// Exports a single table to CSV format.
        /// </summary>
        void ITableExporter.ExportToFile(TableObject table, string filePath, ExportOptionsBase options)
        {
            var csvOptions = options as CsvExportOptions ?? new CsvExportOptions();
            ExportToCsvInternal(table, filePath, csvOptions);
        }

        /// <summary>
        /// Exports multiple tables to CSV format.
        /// </summary>
        void ITableExporter.ExportToFile(List<TableObject> tables, string filePath, ExportOptionsBase options)
        {
            var csvOptions = options as CsvExportOptions ?? new CsvExportOptions();
            ExportMultipleToCsvInternal(tables, filePath, csvOptions);
        }

        /// <summary>
        /// Header rows are written without the empty-row filter, so every entry in HeaderRows
        /// produces a line. Data rows may be skipped.
        /// </summary>
        private static void ExportToCsvInternal(TableObject table, string filePath, CsvExportOptions options)
        {
            if (table == null)
                throw new ArgumentNullException(nameof(table));
            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentException("File path cannot be null or empty", nameof(filePath));

            var sb = new StringBuilder();

            // Export headers if requested
            if (options.IncludeHeaders && table.HasHeaders)
            {
                foreach (var headerRow in table.HeaderRows)
                {
                    sb.AppendLine(FormatTableRowAsCsv(headerRow, options));
                }
            }

            // Export data rows
            foreach (var row in table.DataRows)
            {
                // A row counts as empty when every cell reports IsEmpty. A row with no cells at
                // all also qualifies, because All is true for an empty sequence.
                if (!options.IncludeEmptyRows && row.Cells.All(c => c.IsEmpty))
                    continue;

                sb.AppendLine(FormatTableRowAsCsv(row, options));
            }

            File.WriteAllText(filePath, sb.ToString(), options.TextEncoding);
        }

        private static void ExportMultipleToCsvInternal(List<TableObject> tables, string filePath, CsvExportOptions options)
        {
            if (tables == null)
                throw new ArgumentNullException(nameof(tables));
            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentException("File path cannot be null or empty", nameof(filePath));

            var sb = new StringBuilder();

            foreach (var table in tables)
            {
                // Each table block starts with a '#' marker line carrying its page number and ends
                // with a blank line, so the blocks can be told apart in one file.
                sb.AppendLine($"# Table from Page {table.PageNumber}");

                // Export headers if requested
                if (options.IncludeHeaders && table.HasHeaders)
                {
                    foreach (var headerRow in table.HeaderRows)
                    {
                        sb.AppendLine(FormatTableRowAsCsv(headerRow, options));
                    }
                }

                // Export data rows
                foreach (var row in table.DataRows)
                {
                    if (!options.IncludeEmptyRows && row.Cells.All(c => c.IsEmpty))
                        continue;

                    sb.AppendLine(FormatTableRowAsCsv(row, options));
                }

                sb.AppendLine(); // Blank line between tables
            }

            File.WriteAllText(filePath, sb.ToString(), options.TextEncoding);
        }

        /// <summary>
        /// Produces one CSV line. For each cell it picks a value by the span rules and normalises
        /// line breaks: \r\n becomes \n first so that a Windows break is replaced once, not twice,
        /// and every \n then becomes CsvNewlineReplacement. It quotes the value where needed and
        /// finally joins the cells with CsvDelimiter.
        /// </summary>
        private static string FormatTableRowAsCsv(TableRow row, CsvExportOptions options)
        {
            // The capacity is only a sizing hint; the list grows if Cells holds more entries than
            // CellCount.
            var cellValues = new List<string>(row.CellCount);

            foreach (var cell in row.Cells)
            {
                var value = cell.Text ?? "";

                // Handle span modes
                if (cell.IsCoveredBySpan)
                {
                    switch (options.SpanMode)
                    {
                        case SpanHandlingMode.Repeat:
                            value = cell.SpanOriginCell?.Text ?? "";
                            break;
                        case SpanHandlingMode.Empty:
                            value = "";
                            break;
                        case SpanHandlingMode.Annotate:
                            value = "(merged)";
                            break;
                    }
                }
                else if (cell.HasSpan && options.SpanMode == SpanHandlingMode.Annotate)
                {
                    // Only the origin of a merge is annotated, and only in Annotate mode. For
                    // example, Total spanning 2 rows and 3 columns becomes Total [span:2x3].
                    value = $"{value} [span:{cell.RowSpan}x{cell.ColSpan}]";
                }

                // Clean up newlines
                value = value.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", options.CsvNewlineReplacement);

                // Quote if needed
                if (options.CsvQuoteStrings || value.Contains(options.CsvDelimiter) || value.Contains("\""))
                {
                    // Embedded quotes are doubled inside the surrounding quotes, so say "hi", ok
                    // with a comma delimiter becomes "say ""hi"", ok". The test runs after newline
                    // replacement, so replacement text that contains the delimiter or a quote also
                    // triggers quoting.
                    value = "\"" + value.Replace("\"", "\"\"") + "\"";
                }

                cellValues.Add(value);
            }

            // No delimiter follows the last cell; the callers' AppendLine supplies the line
            // ending.
            return string.Join(options.CsvDelimiter, cellValues);
        }
    }

    /// <summary>
    /// Exports PDF table data to HTML format.
    /// </summary>
    internal class TableExporterHtml : ITableExporter
    {
        /// <summary>
        /// Gets the export format (HTML).
        /// </summary>
        public ExportFormat SupportedFormat { get; } = ExportFormat.Html;

        /// <summary>
        /// Exports a single table to HTML format.
        /// </summary>
        void ITableExporter.ExportToFile(TableObject table, string filePath, ExportOptionsBase options)
        {
            var htmlOptions = options as HtmlExportOptions ?? new HtmlExportOptions();
            ExportToHtmlInternal(table, filePath, htmlOptions);
        }

        /// <summary>
        /// Exports multiple tables to HTML format.
        /// </summary>
        void ITableExporter.ExportToFile(List<TableObject> tables, string filePath, ExportOptionsBase options)
        {
            var htmlOptions = options as HtmlExportOptions ?? new HtmlExportOptions();
            ExportMultipleToHtmlInternal(tables, filePath, htmlOptions);
        }

        /// <summary>
        /// A single-table export produces a complete standalone document, with the wrapper
        /// requested from BuildTableHtml.
        /// </summary>
        private static void ExportToHtmlInternal(TableObject table, string filePath, HtmlExportOptions options)
        {
            if (table == null)
                throw new ArgumentNullException(nameof(table));
            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentException("File path cannot be null or empty", nameof(filePath));

            var html = BuildTableHtml(table, options, includeHtmlWrapper: true);
            File.WriteAllText(filePath, html, options.TextEncoding);
        }

        private static void ExportMultipleToHtmlInternal(List<TableObject> tables, string filePath, HtmlExportOptions options)
        {
            if (tables == null)
                throw new ArgumentNullException(nameof(tables));
            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentException("File path cannot be null or empty", nameof(filePath));

            var html = BuildMultipleTablesHtml(tables, options);
            File.WriteAllText(filePath, html, options.TextEncoding);
        }

        /// <summary>
        /// Writes one shared head and one style block, then for each table an h2 with its page
        /// number followed by the table markup without its own wrapper. This way the styles appear
        /// once for all tables.
        /// </summary>
        private static string BuildMultipleTablesHtml(List<TableObject> tables, HtmlExportOptions options)
        {
            var sb = new StringBuilder();
            sb.AppendLine("<!DOCTYPE html>");
            sb.AppendLine("<html>");
            sb.AppendLine("<head>");
            sb.AppendLine("  <meta charset=\"UTF-8\">");
            sb.AppendLine("  <title>PDF Tables</title>");
            if (options.HtmlIncludeStyles)
            {
                sb.AppendLine("  <style>");
                sb.AppendLine(GetDefaultCss(options));
                sb.AppendLine("  </style>");
            }
            sb.AppendLine("</head>");
            sb.AppendLine("<body>");
            sb.AppendLine("  <h1>Extracted Tables</h1>");

            foreach (var table in tables)
            {
                sb.AppendLine($"  <h2>Table from Page {table.PageNumber}</h2>");
                sb.AppendLine(BuildTableHtml(table, options, includeHtmlWrapper: false));
                sb.AppendLine();
            }
            sb.AppendLine("</body>");
            sb.AppendLine("</html>");

            return sb.ToString();
        }

        /// <summary>
        /// Emits the table, optionally inside a full document and optionally within a horizontally
        /// scrolling div when HtmlResponsive is set.
        /// </summary>
        private static string BuildTableHtml(TableObject table, HtmlExportOptions options, bool includeHtmlWrapper)
        {
            var sb = new StringBuilder();

            if (includeHtmlWrapper)
            {
                sb.AppendLine("<!DOCTYPE html>");
                sb.AppendLine("<html>");
                sb.AppendLine("<head>");
                sb.AppendLine("  <meta charset=\"UTF-8\">");
                sb.AppendLine("  <title>Extracted Table</title>");
                if (options.HtmlIncludeStyles)
                {
                    sb.AppendLine("  <style>");
                    sb.AppendLine(GetDefaultCss(options));
                    sb.AppendLine("  </style>");
                }
                sb.AppendLine("</head>");
                sb.AppendLine("<body>");
            }

            // The style string also serves as the flag for both opening and closing the div below,
            // so the open and close tags stay paired.
            var responsiveWrapper = options.HtmlResponsive ? " style=\"overflow-x:auto\"" : "";
            if (!string.IsNullOrEmpty(responsiveWrapper))
            {
                sb.AppendLine($"  <div{responsiveWrapper}>");
            }

            // HtmlTableClass is inserted as given. It has to match the class selectors that
            // GetDefaultCss builds from the same option, or the default styles will not reach the
            // table.
            sb.AppendLine($"  <table class=\"{options.HtmlTableClass}\">");

            // Headers
            if (options.IncludeHeaders && table.HasHeaders)
            {
                sb.AppendLine("    <thead>");
                foreach (var row in table.HeaderRows)
                {
                    AppendRowHtml(sb, row, options, "th");
                }
                sb.AppendLine("    </thead>");
            }

            // Data rows
            sb.AppendLine("    <tbody>");
            foreach (var row in table.DataRows)
            {
                // Only body rows are filtered as empty; header rows in thead are always written.
                if (!options.IncludeEmptyRows && row.Cells.All(c => c.IsEmpty))
                    continue;

                AppendRowHtml(sb, row, options, "td");
            }
            sb.AppendLine("    </tbody>");

            sb.AppendLine("  </table>");

            if (!string.IsNullOrEmpty(responsiveWrapper))
            {
                sb.AppendLine("  </div>");
            }

            if (includeHtmlWrapper)
            {
                sb.AppendLine("  </div>");
                sb.AppendLine("</body>");
                sb.AppendLine("</html>");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Writes one tr row. cellTag is th for header rows and td for body rows, and each cell
        /// stays on the same line as its tag.
        /// </summary>
        private static void AppendRowHtml(StringBuilder sb, TableRow row, HtmlExportOptions options, string cellTag)
        {
            sb.AppendLine("    <tr>");
            foreach (var cell in row.Cells)
            {
                // Skip covered cells when spans are kept as HTML spans
                if (cell.IsCoveredBySpan && options.SpanMode == SpanHandlingMode.Preserve)
                    continue;

                // In Preserve mode the covered cells were skipped above while the origin carries
                // rowspan and colspan, so the browser lays out the merge itself. For example, a
                // 2x2 origin leaves out the covered cell beside it and the two beneath it.
                sb.Append("      <" + cellTag);

                // Add span attributes if applicable
                if (options.SpanMode == SpanHandlingMode.Preserve)
                {
                    // Span attributes appear only for spans greater than 1 and only in Preserve
                    // mode; every other mode writes each grid position as its own unspanned cell.
                    if (cell.RowSpan > 1) sb.Append($" rowspan=\"{cell.RowSpan}\"");
                    if (cell.ColSpan > 1) sb.Append($" colspan=\"{cell.ColSpan}\"");
                }

                var value = GetCellDisplayValue(cell, options);
                sb.Append(">" + EscapeHtml(value) + "</" + cellTag + ">");
            }
            sb.AppendLine("</tr>");
        }

        /// <summary>
        /// Uncovered cells return their own text, and Annotate adds no span suffix here, unlike the
        /// CSV exporter. For covered cells, Preserve and unlisted modes fall to the blank default,
        /// although AppendRowHtml never passes covered cells in Preserve mode.
        /// </summary>
        private static string GetCellDisplayValue(TableCell cell, HtmlExportOptions options)
        {
            if (cell.IsCoveredBySpan)
            {
                switch (options.SpanMode)
                {
                    case SpanHandlingMode.Repeat:
                        return cell.SpanOriginCell?.Text ?? "";
                    case SpanHandlingMode.Empty:
                        return "";
                    case SpanHandlingMode.Annotate:
                        return "(merged)";
                    default:
                        return "";
                }
            }
            return cell.Text ?? "";
        }

        /// <summary>
        /// The table rules are scoped by HtmlTableClass, while the body, heading and table-info
        /// rules apply to the whole page. The small-screen media query is added only when
        /// HtmlResponsive is set.
        /// </summary>
        private static string GetDefaultCss(HtmlExportOptions options)
        {
            var sb = new StringBuilder(400);
            sb.AppendLine("    body { font-family: Arial, sans-serif; margin: 20px; }");
            sb.AppendLine("    h1, h2 { color: #333; }");
            sb.AppendLine($"    .{options.HtmlTableClass} {{ border-collapse: collapse; width: 100%; margin: 20px 0; }}");
            sb.AppendLine($"    .{options.HtmlTableClass} th, .{options.HtmlTableClass} td {{ border: 1px solid #ddd; padding: 8px; text-align: left; }}");
            sb.AppendLine($"    .{options.HtmlTableClass} th {{ background-color: #f4f4f4; font-weight: bold; }}");
            sb.AppendLine($"    .{options.HtmlTableClass} tr:nth-child(even) {{ background-color: #f9f9f9; }}");
            sb.AppendLine("    .table-info { font-size: 0.9em; color: #666; margin-bottom: 10px; }");
            if (options.HtmlResponsive)
            {
                sb.AppendLine("    @media (max-width: 768px) {");
                sb.AppendLine("      table { font-size: 0.9em; }");
                sb.AppendLine("      th, td { padding: 4px; }");
                sb.AppendLine("    }");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Ampersands are replaced first so that the &amp; in entities added by later replacements
        /// is not escaped again; for example, a&lt;b becomes a&amp;lt;b rather than a&amp;amp;lt;b.
        /// The input must not be null, and GetCellDisplayValue never returns null.
        /// </summary>
        private static string EscapeHtml(string text)
        {
            return text
                .Replace("&", "&amp;")
                .Replace("<", "&lt;")
                .Replace(">", "&gt;")
                .Replace("\"", "&quot;")
                .Replace("'", "&#39;");
        }
    }
}
#pragma warning restore CS0618 // Type or member is obsolete
