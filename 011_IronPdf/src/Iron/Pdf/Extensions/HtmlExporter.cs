/*
 * Writes one or more extracted tables to an HTML file. The explicit IExporter methods accept any
 * options object, use default HtmlExportOptions when it is not that type, and pass it to
 * ExportToHtml. ExportToHtml validates the arguments, builds the markup in memory and writes it
 * with the configured encoding. A single table becomes a standalone page from GenerateHtmlTable. A
 * list is wrapped by GenerateAllTablesHtml, which calls the same method for each table without its
 * page shell. Rows go through GenerateRowHtml, which picks cell text through GetCellContent and
 * escapes it; the stylesheet from GenerateDefaultCss is embedded only when styles are enabled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using IronPdf.Extractions;

namespace Iron.Pdf.Extensions;

internal class HtmlExporter : IExporter
{
    public ExportFormat Format => ExportFormat.Html;

    /// <summary>
    /// These are explicit interface implementations, so they can be called only through an
    /// IExporter reference. An options object of another format's type is not rejected; defaults
    /// are used instead.
    /// </summary>
    void IExporter.ExportToFile(TableObject table, string outputPath, ExportOptionsBase options)
    {
        var htmlOptions = options as HtmlExportOptions ?? new HtmlExportOptions();
        ExportToHtml(table, outputPath, htmlOptions);
    }

    void IExporter.ExportToFile(List<TableObject> tables, string outputPath, ExportOptionsBase options)
    {
        var htmlOptions = options as HtmlExportOptions ?? new HtmlExportOptions();
        ExportToHtml(tables, outputPath, htmlOptions);
    }

    /// <summary>
    /// Export a table to HTML format
    /// </summary>
    private static void ExportToHtml(TableObject table, string outputPath, HtmlExportOptions options)
    {
        if (table == null)
        {
            throw new ArgumentNullException(nameof(table));
        }

        if (string.IsNullOrEmpty(outputPath))
        {
            throw new ArgumentException("Output path cannot be empty", nameof(outputPath));
        }

        // Passing true adds the doctype, head and body around the table, so the file opens as a
        // page on its own.
        var htmlContent = GenerateHtmlTable(table, options, true);
        // The whole page is generated before File.WriteAllText runs, which creates or overwrites
        // the file. If generation throws, nothing is written.
        File.WriteAllText(outputPath, htmlContent, options.TextEncoding);
    }

    /// <summary>
    /// Export multiple tables to HTML format
    /// </summary>
    private static void ExportToHtml(List<TableObject> tables, string outputPath, HtmlExportOptions options)
    {
        if (tables == null)
        {
            throw new ArgumentNullException(nameof(tables));
        }

        if (string.IsNullOrEmpty(outputPath))
        {
            throw new ArgumentException("Output path cannot be empty", nameof(outputPath));
        }

        // For an empty list, the page still has its heading but contains no table sections.
        var htmlContent = GenerateAllTablesHtml(tables, options);
        File.WriteAllText(outputPath, htmlContent, options.TextEncoding);
    }

    /// <summary>
    /// Generate HTML for all tables in a document
    /// </summary>
    private static string GenerateAllTablesHtml(List<TableObject> tables, HtmlExportOptions options)
    {
        var html = new StringBuilder(8192);
        html.AppendLine("<!DOCTYPE html>");
        html.AppendLine("<html lang=\"en\">");
        html.AppendLine("<head>");
        html.AppendLine("    <meta charset=\"utf-8\">");
        html.AppendLine("    <meta name=\"viewport\" content=\"width=device-width, initial-scale=1\">");
        html.AppendLine("    <title>PDF Tables Export</title>");
        
        if (options.HtmlIncludeStyles)
        {
            html.AppendLine("    <style>");
            html.AppendLine(GenerateDefaultCss(options));
            html.AppendLine("    </style>");
        }
        
        html.AppendLine("</head>");
        html.AppendLine("<body>");
        html.AppendLine("    <div class=\"pdf-tables-container\">");
        html.AppendLine("        <h1>PDF Tables Export</h1>");
        
        foreach (var table in tables)
        {
            // Each table gets its own section, tagged with its page number in a data-page
            // attribute.
            html.AppendLine($"        <div class=\"pdf-table-section\" data-page=\"{table.PageNumber}\">");
            // No fullDocument flag is passed here, so only the table markup is inserted and the
            // head built above stays the only one in the page.
            html.AppendLine(GenerateHtmlTable(table, options));
            html.AppendLine("        </div>");
            html.AppendLine();
        }
        
        html.AppendLine("    </div>");
        html.AppendLine("</body>");
        html.AppendLine("</html>");
        
        return html.ToString();
    }

    /// <summary>
    /// Generate HTML for a single table
    /// </summary>
    private static string GenerateHtmlTable(TableObject table, HtmlExportOptions options, bool fullDocument = false)
    {
        var html = new StringBuilder(6144);
        
        // This shell repeats the head from GenerateAllTablesHtml apart from the title and
        // container class. A change to one must be made in both for single-table and multi-table
        // exports to match.
        if (fullDocument)
        {
            html.AppendLine("<!DOCTYPE html>");
            html.AppendLine("<html lang=\"en\">");
            html.AppendLine("<head>");
            html.AppendLine("    <meta charset=\"utf-8\">");
            html.AppendLine("    <meta name=\"viewport\" content=\"width=device-width, initial-scale=1\">");
            html.AppendLine("    <title>PDF Table Export</title>");
            
            if (options.HtmlIncludeStyles)
            {
                html.AppendLine("    <style>");
                html.AppendLine(GenerateDefaultCss(options));
                html.AppendLine("    </style>");
            }
            
            html.AppendLine("</head>");
            html.AppendLine("<body>");
            html.AppendLine("    <div class=\"pdf-table-container\">");
        }

        // Table wrapper
        var wrapperClass = options.HtmlResponsive ? "table-responsive" : "";
        // The opening wrapper div and its closing tag further down test the same wrapperClass
        // value, so they always appear together. The matching .table-responsive CSS rule is also
        // emitted only when HtmlResponsive is set.
        if (!string.IsNullOrEmpty(wrapperClass))
        {
            html.AppendLine($"    <div class=\"{wrapperClass}\">");
        }
        
        // Table element
        html.AppendLine($"    <table class=\"{options.HtmlTableClass}\">");

        // Headers
        if (options.IncludeHeaders && table.HasHeaders)
        {
            html.AppendLine("        <thead>");
            foreach (var headerRow in table.HeaderRows)
            {
                GenerateRowHtml(html, headerRow, options, "th");
            }
            html.AppendLine("        </thead>");
        }

        // Data rows
        html.AppendLine("        <tbody>");
        foreach (var row in table.DataRows)
        {
            // Header rows are never filtered. A data row is dropped only when empty rows are
            // excluded and every cell reports IsEmpty. A row with no cells is also dropped,
            // because All returns true on an empty sequence.
            if (!options.IncludeEmptyRows && row.Cells.All(c => c.IsEmpty))
            {
                continue;
            }
            
            GenerateRowHtml(html, row, options, "td");
        }
        html.AppendLine("        </tbody>");

        html.AppendLine("    </table>");
        
        if (!string.IsNullOrEmpty(wrapperClass))
        {
            html.AppendLine("    </div>");
        }

        if (fullDocument)
        {
            html.AppendLine("    </div>");
            html.AppendLine("</body>");
            html.AppendLine("</html>");
        }

        return html.ToString();
    }

    /// <summary>
    /// Generate HTML for a table row
    /// </summary>
    private static void GenerateRowHtml(StringBuilder html, TableRow row, HtmlExportOptions options, string cellType)
    {
        html.AppendLine("            <tr>");
        
        foreach (var cell in row.Cells)
        {
            // Handle span cells based on mode
            if (cell.IsCoveredBySpan && options.SpanMode == SpanHandlingMode.Repeat)
            {
                // In Repeat mode a covered cell produces no element. Its span origin carries
                // rowspan or colspan instead, so the browser stretches the origin over the gap.
                // Example: an origin with ColSpan 2 becomes <td colspan="2">, and the covered cell
                // beside it is omitted.
                continue; // Skip cells covered by spans in repeat mode
            }

            // Outside Repeat mode no span attributes are written. Covered cells remain separate
            // elements, and GetCellContent fills them.
            html.Append($"                <{cellType}");
            
            // Add span attributes
            if (options.SpanMode == SpanHandlingMode.Repeat)
            {
                if (cell.RowSpan > 1)
                {
                    html.Append($" rowspan=\"{cell.RowSpan}\"");
                }
                if (cell.ColSpan > 1)
                {
                    html.Append($" colspan=\"{cell.ColSpan}\"");
                }
            }
            
            // Text is escaped after it is chosen, so the [merged] marker and ordinary text are
            // treated alike. GetCellContent never returns null, which EscapeHtml depends on.
            html.Append($">{EscapeHtml(GetCellContent(cell, options))}</{cellType}>");
        }
        
        html.AppendLine("            </tr>");
    }

    /// <summary>
    /// Get the appropriate content for a cell based on span handling mode
    /// </summary>
    private static string GetCellContent(TableCell cell, HtmlExportOptions options)
    {
        // A cell not covered by a span always shows its own text, whatever the span mode, and null
        // text becomes empty. A covered cell is empty in Empty mode and shows the literal [merged]
        // in Annotate mode.
        if (!cell.IsCoveredBySpan)
        {
            return cell.Text ?? "";
        }

        return options.SpanMode switch
        {
            SpanHandlingMode.Repeat => cell.SpanOriginCell?.Text ?? "",
            SpanHandlingMode.Empty => "",
            SpanHandlingMode.Annotate => "[merged]",
            _ => ""
        };
    }

    /// <summary>
    /// Generate default CSS for styling tables
    /// </summary>
    private static string GenerateDefaultCss(HtmlExportOptions options)
    {
        var css = new StringBuilder(4096);
        css.AppendLine("        body { font-family: Arial, Helvetica, sans-serif; color: #333; }");
        css.AppendLine("        h1 { font-size: 20px; }");
        // The selector is built from HtmlTableClass, the same value written into the table's class
        // attribute, so these rules follow the table if the class name changes. The doubled braces
        // produce a single literal brace.
        css.AppendLine($"        .{options.HtmlTableClass} {{");
        css.AppendLine("            border-collapse: collapse;");
        css.AppendLine("            width: 100%;");
        css.AppendLine("            margin: 20px 0;");
        css.AppendLine("        }");

        if (options.HtmlResponsive)
        {
            css.AppendLine("        .table-responsive {");
            css.AppendLine("            overflow-x: auto;");
            css.AppendLine("            -webkit-overflow-scrolling: touch;");
            css.AppendLine("            max-width: 100%;");
            css.AppendLine("        }");
        }

        css.AppendLine("        th, td {");
        css.AppendLine("            border: 1px solid #ddd;");
        css.AppendLine("            text-align: left;");
        css.AppendLine("            vertical-align: top;");
        css.AppendLine("            padding: 8px 10px;");
        css.AppendLine("            font-size: 14px;");
        css.AppendLine("        }");
        // The padding and font size here repeat the shared th, td values, so this block changes
        // only the background and text colour of header cells.
        css.AppendLine("        th {");
        css.AppendLine("            padding: 8px 10px;");
        css.AppendLine("            background-color: #4a90e2;");
        css.AppendLine("            font-size: 14px;");
        css.AppendLine("            color: white;");
        css.AppendLine("        }");

        return css.ToString();
    }

    /// <summary>
    /// Escape HTML special characters
    /// </summary>
    private static string EscapeHtml(string text)
    {
        // The ampersand is replaced first so the entities added by the later replacements are not
        // escaped again. Example: a < b & c becomes a &lt; b &amp; c. Replacing & last would turn
        // &lt; into &amp;lt;.
        return text
            .Replace("&", "&amp;")
            .Replace("<", "&lt;")
            .Replace(">", "&gt;")
            .Replace("\"", "&quot;")
            .Replace("'", "&#39;");
    }
}
