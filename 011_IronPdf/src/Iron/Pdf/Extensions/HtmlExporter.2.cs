/*
 * Writes extracted tables to HTML files through the ITableExporter interface. The explicit
 * interface methods turn the general options into HtmlExportOptions and hand off to private static
 * overloads, which check their arguments and write the text in the options' encoding. A single
 * table becomes a standalone document built by ExportToHtml. A list becomes one document built by
 * BuildHtmlDocument, which reuses ExportToHtml without its document shell and puts each table in a
 * div tagged with its page. Each row goes through ExportRowToHtml, which takes span-aware text
 * from GetCellContent and escapes it with EscapeHtml; GetDefaultStyles supplies the one CSS block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using IronPdf.Extractions;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Exports tables to HTML format with full styling and reconstruction
/// </summary>
internal class HtmlExporter : ITableExporter
{
    /// <summary>
    /// Gets the export format this exporter supports.
    /// </summary>
    public ExportFormat SupportedFormat => ExportFormat.Html;

    /// <summary>
    /// Export table to file
    /// </summary>
    void ITableExporter.ExportToFile(TableObject table, string filePath, ExportOptionsBase options)
    {
        // The `as` cast gives null when options is null or belongs to another format, so a fresh
        // default HtmlExportOptions is used and any settings passed in are dropped.
        var htmlOptions = options as HtmlExportOptions ?? new HtmlExportOptions();
        ExportToFile(table, filePath, htmlOptions);
    }

    /// <summary>
    /// Export multiple tables to file
    /// </summary>
    void ITableExporter.ExportToFile(List<TableObject> tables, string filePath, ExportOptionsBase options)
    {
        var htmlOptions = options as HtmlExportOptions ?? new HtmlExportOptions();
        ExportToFile(tables, filePath, htmlOptions);
    }

    /// <summary>
    /// Export table to file
    /// </summary>
    private static void ExportToFile(TableObject table, string filePath, HtmlExportOptions options)
    {
        if (table == null)
            throw new ArgumentNullException(nameof(table));

        if (string.IsNullOrEmpty(filePath))
            throw new ArgumentException("File path cannot be null or empty", nameof(filePath));

        string html = ExportToHtml(table, options);
        // File.WriteAllText creates the file or overwrites an existing one, using
        // options.TextEncoding.
        File.WriteAllText(filePath, html, options.TextEncoding);
    }

    /// <summary>
    /// Export multiple tables to file
    /// </summary>
    private static void ExportToFile(List<TableObject> tables, string filePath, HtmlExportOptions options)
    {
        // An empty list is allowed and produces a document whose body holds no tables.
        if (tables == null)
            throw new ArgumentNullException(nameof(tables));

        if (string.IsNullOrEmpty(filePath))
            throw new ArgumentException("File path cannot be null or empty", nameof(filePath));

        string html = BuildHtmlDocument(tables, options);
        File.WriteAllText(filePath, html, options.TextEncoding);
    }

    /// <summary>
    /// Build complete HTML document with multiple tables
    /// </summary>
    private static string BuildHtmlDocument(List<TableObject> tables, HtmlExportOptions options)
    {
        var html = new StringBuilder(4096);

        html.AppendLine("<!DOCTYPE html>");
        html.AppendLine("<html>");
        html.AppendLine("<head>");
        html.AppendLine("<meta charset=\"UTF-8\">");
        html.AppendLine("<title>PDF Tables</title>");

        // The styles go into the single head, so every table in the document shares one style
        // block.
        if (options.HtmlIncludeStyles)
        {
            html.AppendLine("<style>");
            html.AppendLine(GetDefaultStyles(options));
            html.AppendLine("</style>");
        }

        html.AppendLine("</head>");
        html.AppendLine("<body>");

        // Add each table
        foreach (var table in tables)
        {
            // Each table's page number goes into data-page. Two tables from the same page get two
            // divs with the same value.
            html.AppendLine($"<div class=\"table-page\" data-page=\"{table.PageNumber}\">");
            // Passing false leaves out the doctype, html, head and body tags, which would
            // otherwise be nested inside this document's body.
            html.AppendLine(ExportToHtml(table, options, false));
            html.AppendLine("</div>");
            html.AppendLine();
        }

        html.AppendLine("</body>");
        html.AppendLine("</html>");

        return html.ToString();
    }

    /// <summary>
    /// Export table to HTML string
    /// </summary>
    private static string ExportToHtml(TableObject table, HtmlExportOptions options, bool includeWrapper = true)
    {
        // Output is the optional document shell, then the optional responsive div, then the table
        // with thead and tbody, and the closing tags follow in reverse order.
        var html = new StringBuilder(4096);

        if (includeWrapper)
        {
            html.AppendLine("<!DOCTYPE html>");
            html.AppendLine("<html>");
            html.AppendLine("<head>");
            html.AppendLine("<meta charset=\"UTF-8\">");
            html.AppendLine("<title>PDF Table</title>");

            if (options.HtmlIncludeStyles)
            {
                html.AppendLine("<style>");
                html.AppendLine(GetDefaultStyles(options));
                html.AppendLine("</style>");
            }

            html.AppendLine("</head>");
            html.AppendLine("<body>");
        }

        // Add responsive wrapper if requested
        string wrapperStart = options.HtmlResponsive ? "<div class=\"table-responsive\">" : "";
        // wrapperStart is checked again after the table, so the closing div is written only when
        // the opening one was.
        if (!string.IsNullOrEmpty(wrapperStart))
        {
            html.AppendLine(wrapperStart);
        }

        // Build table
        html.AppendLine($"<table class=\"{options.HtmlTableClass}\">");

        // Add headers if present
        if (options.IncludeHeaders && table.HasHeaders)
        {
            // Header rows appear only when IncludeHeaders is on and the table reports headers.
            // Their cells use the same td markup as data cells, so the th rules in
            // GetDefaultStyles do not match them.
            html.AppendLine("  <thead>");
            foreach (var headerRow in table.HeaderRows)
            {
                ExportRowToHtml(html, headerRow, options, "    ");
            }
            html.AppendLine("  </thead>");
        }

        // Add data rows
        html.AppendLine("  <tbody>");
        foreach (var row in table.DataRows)
        {
            // A row with no cells also counts as empty, because All returns true on an empty
            // sequence. Header rows are never filtered this way.
            if (!options.IncludeEmptyRows && row.Cells.All(c => c.IsEmpty))
                continue;

            ExportRowToHtml(html, row, options, "    ");
        }
        html.AppendLine("  </tbody>");

        html.AppendLine("</table>");

        // Add closing wrapper if requested
        if (!string.IsNullOrEmpty(wrapperStart))
        {
            html.AppendLine("</div>");
        }

        if (includeWrapper)
        {
            html.AppendLine("</body>");
            html.AppendLine("</html>");
        }

        return html.ToString();
    }

    /// <summary>
    /// Export row to HTML
    /// </summary>
    private static void ExportRowToHtml(
        StringBuilder html,
        TableRow row,
        HtmlExportOptions options,
        string indent)
    {
        html.AppendLine($"{indent}<tr>");

        // In RepeatWithAttributes mode, covered cells are dropped and the origin cell carries
        // rowspan and colspan so the browser fills the area. In every other mode each cell gets
        // its own td with no span attributes. Example: a three-cell row whose first cell has
        // ColSpan 2 becomes one td colspan="2" and one plain td.
        foreach (var cell in row.Cells)
        {
            // Skip cells covered by spans (they're represented by the span origin)
            if (cell.IsCoveredBySpan && options.SpanMode == SpanHandlingMode.RepeatWithAttributes)
                continue;

            // Build cell attributes
            html.Append($"{indent}  <td");

            // A span of 1 writes no attribute, so cells without spans produce a bare td.
            if (options.SpanMode == SpanHandlingMode.RepeatWithAttributes)
            {
                if (cell.RowSpan > 1)
                    html.Append($" rowspan=\"{cell.RowSpan}\"");

                if (cell.ColSpan > 1)
                    html.Append($" colspan=\"{cell.ColSpan}\"");
            }

            // Add content
            html.Append($">{EscapeHtml(GetCellContent(cell, options))}</td>");
            // This ends the cell's line, so each td sits on its own indented line.
            html.AppendLine();
        }

        html.AppendLine($"{indent}</tr>");
    }

    /// <summary>
    /// Get cell content with span handling
    /// </summary>
    private static string GetCellContent(TableCell cell, HtmlExportOptions options)
    {
        // The text for a covered cell depends on the mode. Repeat copies the origin's text, or
        // gives an empty string when there is no origin; Empty gives a blank; Annotate gives a
        // literal marker; any other mode gives an empty string. Cells that are not covered fall
        // back to an empty string when their Text is null, so EscapeHtml never gets null.
        if (cell.IsCoveredBySpan)
        {
            return options.SpanMode switch
            {
                SpanHandlingMode.Repeat => cell.SpanOriginCell?.Text ?? "",
                SpanHandlingMode.Empty => "",
                SpanHandlingMode.Annotate => "[spanned]",
                _ => ""
            };
        }

        return cell.Text ?? "";
    }

    /// <summary>
    /// Get default CSS styles for table
    /// </summary>
    private static string GetDefaultStyles(HtmlExportOptions options)
    {
        var css = new StringBuilder();

        css.AppendLine("table { border-collapse: collapse; width: 100%; }");
        css.AppendLine("tbody tr:nth-child(even) { background-color: #fafafa; }");
        // The doubled braces in the interpolated string produce a literal brace. The selector uses
        // the same class name that ExportToHtml writes on the table element.
        css.AppendLine($"table.{options.HtmlTableClass} {{");
        css.AppendLine("  margin: 1rem 0;");
        css.AppendLine("  table-layout: auto;");
        css.AppendLine("  word-wrap: break-word;");
        css.AppendLine("}");

        // The responsive rule is added only when HtmlResponsive is set, which is also when
        // ExportToHtml writes the matching wrapper div.
        if (options.HtmlResponsive)
        {
            css.AppendLine(".table-responsive {");
            css.AppendLine("  overflow-x: auto;");
            css.AppendLine("  -webkit-overflow-scrolling: touch;");
            css.AppendLine("  width: 100%;");
            css.AppendLine("}");
        }

        css.AppendLine("td,");
        css.AppendLine("th {");
        css.AppendLine("  border: 1px solid #ddd;");
        css.AppendLine("  overflow-wrap: break-word;");
        css.AppendLine("  padding: 0.5rem;");
        css.AppendLine("  text-align: left;");
        css.AppendLine("}");
        css.AppendLine("th {");
        css.AppendLine("  padding: 0.5rem;");
        css.AppendLine("  background-color: #f5f5f5;");
        css.AppendLine("  text-align: left;");
        css.AppendLine("  font-weight: 600;");
        css.AppendLine("}");

        return css.ToString();
    }

    /// <summary>
    /// Escape HTML special characters
    /// </summary>
    private static string EscapeHtml(string text)
    {
        // The ampersand is replaced first so entities made by the later replacements are not
        // escaped again. For example "<b>" becomes "&lt;b&gt;"; doing the ampersand last would
        // give "&amp;lt;b&amp;gt;".
        return text
            .Replace("&", "&amp;")
            .Replace("<", "&lt;")
            .Replace(">", "&gt;")
            .Replace("\"", "&quot;")
            .Replace("'", "&#39;");
    }
}
