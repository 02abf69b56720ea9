/*
 * Serializes tables to XML. Each table becomes a Table element with its metadata as attributes,
 * followed by an optional Headers element and a Data element, both holding Row and Cell elements.
 * The single-table path builds the text in memory, through a StringWriter that reports the
 * options' encoding, and then writes it to the file. The list path streams straight to a file
 * under a TableExport root element. Options choose indentation, whether the declaration and schema
 * attributes appear, whether all-empty data rows are kept, and how the text of spanned cells is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace ObmerenPdf.Extractions
{
    /// <summary>
    /// Exports table data to XML format.
    /// </summary>
    internal class XmlExporter : IFormatExporter
    {
        /// <inheritdoc />
        public ExportFormat Format => ExportFormat.Xml;

        /// <inheritdoc />
        public void Export(TableObject table, string filePath, ExportOptionsBase options)
        {
            // Null options, or options of another format's type, fall back to a fresh
            // XmlExportOptions with default values.
            var xmlOptions = options as XmlExportOptions ?? new XmlExportOptions();
            ExportToXml(table, filePath, xmlOptions);
        }

        /// <inheritdoc />
        public void Export(List<TableObject> tables, string filePath, ExportOptionsBase options)
        {
            var xmlOptions = options as XmlExportOptions ?? new XmlExportOptions();
            ExportToXml(tables, filePath, xmlOptions);
        }

        private static void ExportToXml(TableObject table, string filePath, XmlExportOptions options)
        {
            if (table == null)
            {
                throw new ArgumentNullException(nameof(table));
            }
            if (string.IsNullOrEmpty(filePath))
            {
                throw new System.ArgumentException("File path cannot be null or empty.", nameof(filePath));
            }

            // In the single-table file Table is the root element; there is no TableExport wrapper
            // and no DOCTYPE, which only the list path writes.
            var xmlContent = GenerateXmlContent(table, options);
            System.IO.File.WriteAllText(filePath, xmlContent, options.TextEncoding);
        }

        private static void ExportToXml(List<TableObject> tables, string filePath, XmlExportOptions options)
        {
            if (tables == null)
            {
                throw new ArgumentNullException("TableExport");
            }
            if (string.IsNullOrEmpty(filePath))
            {
                throw new System.ArgumentException("File path cannot be null or empty.", nameof(filePath));
            }

            // The XML declaration is written only with the schema option, so it appears together
            // with the DOCTYPE and schema attributes below.
            var settings = new XmlWriterSettings
            {
                Indent = options.XmlPrettyPrint,
                IndentChars = "  ",
                NewLineOnAttributes = false,
                OmitXmlDeclaration = !options.XmlIncludeSchema
            };

            // FileMode.Create replaces any existing file; the nested using blocks dispose the
            // writer before the stream, so the XML is flushed into the file first.
            using (var fileStream = new System.IO.FileStream(filePath, System.IO.FileMode.Create))
            using (var writer = XmlWriter.Create(fileStream, settings))
            {
                if (options.XmlIncludeSchema)
                {
                    writer.WriteStartDocument();
                    // WriteDocType has to come after the declaration and before the root element,
                    // which is why it is placed here.
                    writer.WriteDocType("TableExport", null, "TableExport.dtd", null);
                }

                writer.WriteStartElement("TableExport");
                if (options.XmlIncludeSchema)
                {
                    // Both attributes are written as namespace declarations on the root, with the
                    // xmlns prefix and the local names xsi and noNamespaceSchemaLocation.
                    writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                    writer.WriteAttributeString("xmlns", "noNamespaceSchemaLocation", null, "http://products.example/schemas/table.xsd");
                }

                foreach (var table in tables)
                {
                    WriteTableToXml(writer, table, options);
                }

                writer.WriteEndElement();
                // WriteEndDocument is paired with the WriteStartDocument call above, so both
                // depend on the same option.
                if (options.XmlIncludeSchema)
                {
                    writer.WriteEndDocument();
                }
            }
        }

        private static string GenerateXmlContent(TableObject table, XmlExportOptions options)
        {
            var sb = new StringBuilder();
            var settings = new XmlWriterSettings
            {
                Indent = options.XmlPrettyPrint,
                IndentChars = "  ",
                NewLineOnAttributes = false,
                OmitXmlDeclaration = !options.XmlIncludeSchema
            };

            // Output for one table goes to a string whose writer reports TextEncoding, so any
            // declaration states the encoding that is later used to save it.
            using (var stringWriter = new EncodingStringWriter(sb, options.TextEncoding))
            using (var writer = XmlWriter.Create(stringWriter, settings))
            {
                WriteTableToXml(writer, table, options);
            }

            // Disposing the XmlWriter flushes it into sb, so the string is only complete after the
            // using block ends.
            return sb.ToString();
        }

        private sealed class EncodingStringWriter : System.IO.StringWriter
        {
            private readonly Encoding _encoding;

            public EncodingStringWriter(StringBuilder sb, Encoding encoding) : base(sb)
            {
                _encoding = encoding;
            }

            /// <summary>
            /// When the encoding is null, the writer falls back to StringWriter's own encoding,
            /// which is UTF-16.
            /// </summary>
            public override Encoding Encoding => _encoding ?? base.Encoding;
        }

        private static void WriteTableToXml(XmlWriter writer, TableObject table, XmlExportOptions options)
        {
            writer.WriteStartElement("Table");
            writer.WriteAttributeString("TableId", table.TableId);
            writer.WriteAttributeString("PageNumber", table.PageNumber.ToString());
            writer.WriteAttributeString("TableIndexOnPage", table.TableIndexOnPage.ToString());
            writer.WriteAttributeString("RowCount", table.RowCount.ToString());
            writer.WriteAttributeString("ColumnCount", table.ColumnCount.ToString());
            // bool.ToString gives "True" or "False", and ToLower turns these into "true" and
            // "false".
            writer.WriteAttributeString("HasHeaders", table.HasHeaders.ToString().ToLower());
            writer.WriteAttributeString("HasSpans", table.HasSpans.ToString().ToLower());

            // Write headers if included
            if (options.IncludeHeaders && table.HasHeaders)
            {
                // The Headers element is left out entirely when headers are excluded or absent,
                // while Data is always written, even if it ends up empty.
                writer.WriteStartElement("Headers");
                foreach (var headerRow in table.HeaderRows)
                {
                    WriteRowToXml(writer, headerRow, options);
                }
                writer.WriteEndElement();
            }

            // Write data rows
            writer.WriteStartElement("Data");
            foreach (var row in table.DataRows)
            {
                // A row is skipped only when every cell is empty, and a row with no cells also
                // counts as empty because All is true on an empty sequence; header rows are never
                // filtered.
                if (!options.IncludeEmptyRows && row.Cells.All(c => c.IsEmpty))
                    continue;

                WriteRowToXml(writer, row, options);
            }
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        private static void WriteRowToXml(XmlWriter writer, TableRow row, XmlExportOptions options)
        {
            writer.WriteStartElement("Row");
            // The Row element carries its own RowIndex, and each Cell repeats its row and column
            // indexes in its own attributes.
            writer.WriteAttributeString("RowIndex", row.RowIndex.ToString());

            foreach (var cell in row.Cells)
            {
                WriteCellToXml(writer, cell, options);
            }

            writer.WriteEndElement();
        }

        private static void WriteCellToXml(XmlWriter writer, TableCell cell, XmlExportOptions options)
        {
            writer.WriteStartElement("Cell");
            writer.WriteAttributeString("RowIndex", cell.RowIndex.ToString());
            writer.WriteAttributeString("ColumnIndex", cell.ColumnIndex.ToString());
            writer.WriteAttributeString("RowSpan", cell.RowSpan.ToString());
            writer.WriteAttributeString("ColSpan", cell.ColSpan.ToString());
            writer.WriteAttributeString("IsSpanOrigin", cell.IsSpanOrigin.ToString().ToLower());
            writer.WriteAttributeString("IsCoveredBySpan", cell.IsCoveredBySpan.ToString().ToLower());
            var cellText = cell.Text ?? "";
            // Origin and plain cells keep their own text; with Annotate, a spanning cell gets its
            // size added, so text "Total" with RowSpan 2 and ColSpan 3 becomes "Total [Span:
            // 2x3]".
            if (!cell.IsCoveredBySpan)
            {
                if (cell.HasSpan && options.SpanMode == SpanHandlingMode.Annotate)
                {
                    cellText += $" [Span: {cell.RowSpan}x{cell.ColSpan}]";
                }
            }
            else
            {
                // A covered cell's text depends on SpanMode: the origin's text, nothing, or a
                // marker; any other mode keeps the covered cell's own text.
                switch (options.SpanMode)
                {
                    case SpanHandlingMode.Repeat:
                        cellText = cell.SpanOriginCell?.Text ?? "";
                        break;
                    case SpanHandlingMode.Empty:
                        cellText = "";
                        break;
                    case SpanHandlingMode.Annotate:
                        cellText = "[Spanned]";
                        break;
                }
            }

            // WriteString escapes markup characters such as < and &, so cell text cannot break the
            // element structure.
            writer.WriteString(cellText);
            writer.WriteEndElement();
        }
    }
}
