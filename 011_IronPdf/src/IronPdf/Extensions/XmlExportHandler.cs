/*
 * Serializes extracted tables to XML through XmlWriter, with indentation and the declaration
 * controlled by the options. A single table is built in a StringBuilder through a StringWriter
 * that reports the options' encoding, then saved with File.WriteAllText. A list of tables is
 * streamed into a FileStream under one root "tables" element, with an optional doctype and schema
 * attributes. Both paths share the chain WriteTableToXml, WriteRowToXml, WriteCellToXml. This
 * chain writes table metadata attributes, optional header rows and data rows, optionally skipping
 * all-empty ones. Each cell's text is chosen by the span mode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using IronPdf.Extractions;

namespace IronPdf.Extensions
{
    internal class XmlExportHandler : IExportHandler
    {
        public ExportFormat Format
        {
            get { return ExportFormat.Xml; }
        }

        void IExportHandler.ExportToFile(TableObject table, string filePath, ExportOptionsBase options)
        {
            // A missing or non-XML options object falls back to default XmlExportOptions.
            var xmlOptions = options as XmlExportOptions ?? new XmlExportOptions();
            ExportTableToXml(table, filePath, xmlOptions);
        }

        void IExportHandler.ExportToFile(List<TableObject> tables, string filePath, ExportOptionsBase options)
        {
            var xmlOptions = options as XmlExportOptions ?? new XmlExportOptions();
            ExportTablesToXml(tables, filePath, xmlOptions);
        }

        /// <summary>
        /// Formats the table in memory, then writes it with TextEncoding, replacing any existing
        /// file.
        /// </summary>
        private static void ExportTableToXml(TableObject table, string filePath, XmlExportOptions options)
        {
            if (table == null)
            {
                throw new ArgumentNullException(nameof(table));
            }

            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentException("File path cannot be null or empty", nameof(filePath));
            }

            string xmlContent = FormatTableAsXml(table, options);
            File.WriteAllText(filePath, xmlContent, options.TextEncoding);
        }

        private static void ExportTablesToXml(List<TableObject> tables, string filePath, XmlExportOptions options)
        {
            if (tables == null)
            {
                throw new ArgumentNullException(nameof(tables));
            }

            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentException("File path cannot be null or empty", nameof(filePath));
            }

            // XmlIncludeSchema drives both the XML declaration and the doctype and schema
            // attributes written below.
            XmlWriterSettings settings = new XmlWriterSettings
            {
                Indent = options.XmlPrettyPrint,
                IndentChars = "  ",
                NewLineOnAttributes = false,
                OmitXmlDeclaration = !options.XmlIncludeSchema
            };

            // FileMode.Create truncates or creates the file. The writer is disposed before the
            // stream, so its buffered output is flushed into the file first.
            using (FileStream stream = new FileStream(filePath, FileMode.Create))
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                if (options.XmlIncludeSchema)
                {
                    writer.WriteStartDocument();
                    // The doctype has to come after the declaration and before the root element,
                    // so it is written ahead of WriteStartElement.
                    writer.WriteDocType("tables", null, "http://tempuri.org/tables.dtd", null);
                }

                writer.WriteStartElement("tables");

                // Attributes must be written right after the start tag, before any child table
                // element.
                if (options.XmlIncludeSchema)
                {
                    writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                    writer.WriteAttributeString("xmlns", "noNamespaceSchemaLocation", null, "http://tempuri.org/tables.xsd");
                }

                foreach (TableObject table in tables)
                {
                    WriteTableToXml(writer, table, options);
                }

                writer.WriteEndElement();

                if (options.XmlIncludeSchema)
                {
                    writer.WriteEndDocument();
                }
            }
        }

        private static string FormatTableAsXml(TableObject table, XmlExportOptions options)
        {
            // 78 is only an initial capacity.
            StringBuilder result = new StringBuilder(78);

            XmlWriterSettings settings = new XmlWriterSettings
            {
                Indent = options.XmlPrettyPrint,
                IndentChars = "  ",
                NewLineOnAttributes = false,
                OmitXmlDeclaration = !options.XmlIncludeSchema
            };

            // The inner XmlWriter is disposed first, which flushes its output into the builder
            // before ToString reads it.
            using (StringWriter stringWriter = new EncodingStringWriter(result, options.TextEncoding))
            using (XmlWriter writer = XmlWriter.Create(stringWriter, settings))
            {
                WriteTableToXml(writer, table, options);
            }

            return result.ToString();
        }

        /// <summary>
        /// StringWriter reports UTF-16 by default; this subclass reports the given encoding
        /// instead, falling back to the base encoding when null. Any XML declaration then names the
        /// encoding the file is saved in.
        /// </summary>
        private sealed class EncodingStringWriter : StringWriter
        {
            private readonly Encoding _encoding;

            public EncodingStringWriter(StringBuilder sb, Encoding encoding) : base(sb)
            {
                _encoding = encoding;
            }

            public override Encoding Encoding => _encoding ?? base.Encoding;
        }

        private static void WriteTableToXml(XmlWriter writer, TableObject table, XmlExportOptions options)
        {
            // All attributes have to precede the child elements, so the metadata is written right
            // after the start tag.
            writer.WriteStartElement("table");

            writer.WriteAttributeString("id", table.TableId);
            writer.WriteAttributeString("page", table.PageNumber.ToString());
            writer.WriteAttributeString("index", table.TableIndexOnPage.ToString());
            writer.WriteAttributeString("rows", table.RowCount.ToString());
            writer.WriteAttributeString("columns", table.ColumnCount.ToString());
            // Boolean ToString gives "True" or "False"; lower-casing yields "true" or "false".
            writer.WriteAttributeString("hasHeaders", table.HasHeaders.ToString().ToLower());
            writer.WriteAttributeString("hasSpans", table.HasSpans.ToString().ToLower());

            // The headerRows element appears only when headers are wanted and present, but
            // dataRows is always written, even when empty.
            if (options.IncludeHeaders && table.HasHeaders)
            {
                writer.WriteStartElement("headerRows");
                foreach (TableRow row in table.HeaderRows)
                {
                    WriteRowToXml(writer, row, options);
                }
                writer.WriteEndElement();
            }

            writer.WriteStartElement("dataRows");
            foreach (TableRow row in table.DataRows)
            {
                if (!options.IncludeEmptyRows)
                {
                    // All returns true on an empty cell list, so a row with no cells is also
                    // skipped.
                    if (row.Cells.All(c => c.IsEmpty))
                    {
                        continue;
                    }
                }
                WriteRowToXml(writer, row, options);
            }
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        private static void WriteRowToXml(XmlWriter writer, TableRow row, XmlExportOptions options)
        {
            writer.WriteStartElement("row");
            // The index comes from the row itself, so skipped empty rows leave gaps in the
            // sequence.
            writer.WriteAttributeString("index", row.RowIndex.ToString());

            foreach (TableCell cell in row.Cells)
            {
                WriteCellToXml(writer, cell, options);
            }

            writer.WriteEndElement();
        }

        private static void WriteCellToXml(XmlWriter writer, TableCell cell, XmlExportOptions options)
        {
            writer.WriteStartElement("cell");

            writer.WriteAttributeString("rowIndex", cell.RowIndex.ToString());
            writer.WriteAttributeString("columnIndex", cell.ColumnIndex.ToString());
            writer.WriteAttributeString("rowSpan", cell.RowSpan.ToString());
            writer.WriteAttributeString("colSpan", cell.ColSpan.ToString());
            writer.WriteAttributeString("isSpanOrigin", cell.IsSpanOrigin.ToString().ToLower());
            writer.WriteAttributeString("isCoveredBySpan", cell.IsCoveredBySpan.ToString().ToLower());

            string cellText = cell.Text ?? "";

            // Covered cells take their text from the span mode; a mode not listed keeps the cell's
            // own text.
            if (cell.IsCoveredBySpan)
            {
                switch (options.SpanMode)
                {
                    case SpanHandlingMode.Repeat:
                        // Repeat copies the origin's text, and a null origin or null text gives
                        // "".
                        cellText = cell.SpanOriginCell?.Text ?? "";
                        break;

                    case SpanHandlingMode.Empty:
                        cellText = "";
                        break;

                    case SpanHandlingMode.Annotate:
                        cellText = "[merged]";
                        break;
                }
            }
            else if (cell.HasSpan && options.SpanMode == SpanHandlingMode.Annotate)
            {
                // Annotate appends the span size to origin cells, so "Total" with RowSpan 2 and
                // ColSpan 3 becomes "Total [span: 2x3]".
                cellText = cellText + string.Format(" [span: {0}x{1}]", cell.RowSpan, cell.ColSpan);
            }

            // WriteString escapes characters such as '<' and '&', so cell text cannot break the
            // markup.
            writer.WriteString(cellText);

            writer.WriteEndElement();
        }
    }
}
