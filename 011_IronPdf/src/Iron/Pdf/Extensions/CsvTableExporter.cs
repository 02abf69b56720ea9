/*
 * Exports extracted tables to CSV files through the ITableExporter interface. The two interface
 * methods fall back to default CsvExportOptions and hand off to the private writers. The writers
 * build the whole file in a StringBuilder and write it in one call with the configured encoding.
 * Every header and data row passes through FormatRow, which resolves spanned cells, flattens
 * newlines and quotes values before joining them with the delimiter.
 */
using IronPdf.Extractions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Iron.Pdf.Extensions
{
    internal class CsvTableExporter : ITableExporter
    {
        public ExportFormat Format => ExportFormat.Csv;

        void ITableExporter.ExportTable(TableObject table, string filePath, ExportOptionsBase options)
        {
            // The as cast yields null for a null options object or for options of another export
            // type, so both cases quietly use CSV defaults instead of throwing.
            var csvOptions = options as CsvExportOptions ?? new CsvExportOptions();
            ExportTableToCsv(table, filePath, csvOptions);
        }

        void ITableExporter.ExportTables(List<TableObject> tables, string filePath, ExportOptionsBase options)
        {
            var csvOptions = options as CsvExportOptions ?? new CsvExportOptions();
            ExportTablesToCsv(tables, filePath, csvOptions);
        }
		#region csv
        private static void ExportTableToCsv(TableObject table, string filePath, CsvExportOptions csvOptions)
        {
            // Checks run before any text is built, so a null table or an empty path throws and no
            // file is touched.
            if (table == null)
                throw new ArgumentNullException(nameof(table));
            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentException("File path cannot be null or empty.", nameof(filePath));

            var sb = new StringBuilder();

            // Write headers
            if (csvOptions.IncludeHeaders && table.HasHeaders)
            {
                // Header rows are written only when the option asks for them and the table reports
                // headers. They use the same formatting as data rows, so span handling and quoting
                // apply to them too.
                foreach (var headerRow in table.HeaderRows)
                {
                    sb.AppendLine(FormatRow(headerRow, csvOptions));
                }
            }

            // write data rows
            foreach (var dataRow in table.DataRows)
            {
                // A row is skipped only when every cell is empty. All returns true for a row with
                // no cells, so zero-cell rows are dropped as well when IncludeEmptyRows is false.
                if (!csvOptions.IncludeEmptyRows && dataRow.Cells.All(c => c.IsEmpty))
                    continue;

                sb.AppendLine(FormatRow(dataRow, csvOptions));
            }

            // WriteAllText creates or overwrites the file, and the entire CSV stays in memory
            // until this point.
            File.WriteAllText(filePath, sb.ToString(), csvOptions.TextEncoding);
        }
        /// <summary>
        /// Writes several tables to one CSV file, each preceded by its page number
        /// </summary>
        /// <param name="tables"></param>
        /// <param name="filePath"></param>
        /// <param name="csvOptions"></param>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        private static void ExportTablesToCsv(List<TableObject> tables, string filePath, CsvExportOptions csvOptions)
        {
            if (tables == null)
                throw new ArgumentNullException(nameof(tables));
            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentException("File path cannot be null or empty.", nameof(filePath));

            var sb = new StringBuilder();

            // An empty list still writes a file, which is empty.
            foreach (var table in tables)
            {
                // Add page number header
                sb.AppendLine($"# Page {table.PageNumber}");

                if (csvOptions.IncludeHeaders && table.HasHeaders)
                {
                    foreach (var headerRow in table.HeaderRows)
                    {
                        sb.AppendLine(FormatRow(headerRow, csvOptions));
                    }
                }

                // Data rows follow the same empty-row rule as the single-table export.
                foreach (var dataRow in table.DataRows)
                {
                    if (!csvOptions.IncludeEmptyRows && dataRow.Cells.All(c => c.IsEmpty))
                        continue;

                    sb.AppendLine(FormatRow(dataRow, csvOptions));
                }

                // Add blank line between tables
                sb.AppendLine();
            }

            File.WriteAllText(filePath, sb.ToString(), csvOptions.TextEncoding);
        }

        private static string FormatRow(TableRow row, CsvExportOptions csvOptions)
        {
            var values = new List<string>(row.CellCount);

            foreach (var cell in row.Cells)
            {
                string value = cell.Text ?? "";
                // For cells covered by another cell's span, Repeat copies the origin cell's text
                // (or "" when there is no origin), Empty blanks the cell and Annotate writes the
                // literal "[spanned]". Any other mode keeps the cell's own text.
                if (cell.IsCoveredBySpan)
                {
                    switch (csvOptions.SpanMode)
                    {
                        case SpanHandlingMode.Repeat:
                            value = cell.SpanOriginCell?.Text ?? "";
                            break;
                        case SpanHandlingMode.Empty:
                            value = "";
                            break;
                        case SpanHandlingMode.Annotate:
                            value = "[spanned]";
                            break;
                    }
                }
                else if (cell.HasSpan && csvOptions.SpanMode == SpanHandlingMode.Annotate)
                {
                    value += $" [{cell.RowSpan}x{cell.ColSpan}]";
                }

                // Replace newlines in cell values with the custom replacement. By design, else it breaks the CSV format and confuses all software that expects it
                value = value.Replace("\r\n", "\n").Replace("\n", csvOptions.CsvNewlineReplacement);

                // Escape if needed
                if (csvOptions.CsvQuoteStrings || value.Contains(csvOptions.CsvDelimiter) || value.Contains("\""))
                {
                    // Embedded quotes are doubled inside the wrapping quotes, so He said "hi"
                    // becomes "He said ""hi""".
                    value = "\"" + value.Replace("\"", "\"\"") + "\"";
                }

                // Newlines are replaced before the quote test, so a replacement containing the
                // delimiter still causes quoting. Only "\r\n" and "\n" are replaced, and a lone "\r" stays.
                values.Add(value);
            }

            // Rows end with AppendLine in the callers, so this returns a single line without a
            // terminator.
            return string.Join(csvOptions.CsvDelimiter, values);
        }
		#endregion
    }
}
