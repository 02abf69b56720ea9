/*
 * Writes extracted tables as XML through IExportFormatHandler: a single table becomes a bare Table
 * root, and a list is wrapped in a Tables root. Both paths use WriteTableElement, WriteRowElement
 * and WriteCellElement, which write table attributes, an optional Headers section, a Data section
 * and per-cell text shaped by SpanMode. The single-table path builds a string through a
 * StringWriter that reports TextEncoding and then saves it in that encoding; the list path streams
 * straight to the file. XmlIncludeSchema turns on the XML declaration, and for lists it also adds
 * a DOCTYPE and schema-location attributes.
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
    /// <summary>
    /// Handles XML export of table extraction results
    /// </summary>
    internal class XmlExporter : IExportFormatHandler
    {
        public ExportFormat Format => ExportFormat.Xml;

        public void Export(TableObject table, string filePath, ExportOptionsBase options)
        {
            // A null options object, or one of another export type, falls back to default XML
            // options instead of throwing.
            var xmlOptions = options as XmlExportOptions ?? new XmlExportOptions();
            ExportTable(table, filePath, xmlOptions);
        }

        public void Export(List<TableObject> tables, string filePath, ExportOptionsBase options)
        {
            var xmlOptions = options as XmlExportOptions ?? new XmlExportOptions();
            ExportTables(tables, filePath, xmlOptions);
        }

        private static void ExportTable(TableObject? table, string filePath, XmlExportOptions options)
        {
            if (table == null)
                throw new ArgumentNullException(nameof(table));

            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentException("File path cannot be null or empty", nameof(filePath));

            var xmlContent = GenerateXmlContent(table, options);
            // The string is produced through a writer that reports TextEncoding, so a declaration
            // written when XmlIncludeSchema is set names the encoding the bytes are written in.
            File.WriteAllText(filePath, xmlContent, options.TextEncoding);
        }

        private static void ExportTables(List<TableObject>? tables, string filePath, XmlExportOptions options)
        {
            if (tables == null)
                throw new ArgumentNullException(nameof(tables));

            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentException("File path cannot be null or empty", nameof(filePath));

            // The declaration is omitted unless XmlIncludeSchema is set. These settings leave
            // Encoding at its default (UTF-8), so TextEncoding is not used on this path.
            var settings = new XmlWriterSettings
            {
                Indent = options.XmlPrettyPrint,
                IndentChars = "  ",
                NewLineOnAttributes = false,
                OmitXmlDeclaration = !options.XmlIncludeSchema
            };

            // FileMode.Create overwrites an existing file. The writer is declared last, so it is
            // disposed and flushed before the stream closes.
            using var fileStream = new FileStream(filePath, FileMode.Create);
            using var writer = XmlWriter.Create(fileStream, settings);
            
            if (options.XmlIncludeSchema)
            {
                // WriteStartDocument must come before the DOCTYPE and the root element.
                writer.WriteStartDocument();
                writer.WriteDocType("Tables", null, "table-extraction.dtd", null);
            }
            
            writer.WriteStartElement("Tables");
            if (options.XmlIncludeSchema)
            {
                // Declares the xsi prefix on the root, so the next attribute can use it.
                writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                writer.WriteAttributeString("xsi", "noNamespaceSchemaLocation", null, "table-extraction.xsd");
            }

            foreach (var table in tables)
            {
                WriteTableElement(writer, table, options);
            }

            writer.WriteEndElement();
            
            if (options.XmlIncludeSchema)
            {
                // The root is already closed, so this only finishes the document the writer opened
                // with WriteStartDocument.
                writer.WriteEndDocument();
            }
        }

        /// <summary>
        /// Single-table output never gets a DOCTYPE or schema-location attributes, only the
        /// optional declaration.
        /// </summary>
        private static string GenerateXmlContent(TableObject table, XmlExportOptions options)
        {
            var xmlBuilder = new StringBuilder();
            
            var settings = new XmlWriterSettings
            {
                Indent = options.XmlPrettyPrint,
                IndentChars = "  ",
                NewLineOnAttributes = false,
                OmitXmlDeclaration = !options.XmlIncludeSchema
            };

            // The inner using disposes the XmlWriter first, flushing everything into xmlBuilder
            // before ToString reads it.
            using (var stringWriter = new EncodingStringWriter(xmlBuilder, options.TextEncoding))
            using (var writer = XmlWriter.Create(stringWriter, settings))
            {
                WriteTableElement(writer, table, options);
            }
            
            return xmlBuilder.ToString();
        }

        /// <summary>
        /// A plain StringWriter reports UTF-16, which an XmlWriter would put in the declaration.
        /// This subclass reports the chosen encoding instead, so the declaration matches the bytes
        /// File.WriteAllText produces.
        /// </summary>
        private sealed class EncodingStringWriter : StringWriter
        {
            private readonly Encoding _encoding;

            public EncodingStringWriter(StringBuilder sb, Encoding encoding) : base(sb)
            {
                _encoding = encoding;
            }

            /// <summary>
            /// If TextEncoding is null, it falls back to StringWriter's own encoding.
            /// </summary>
            public override Encoding Encoding => _encoding ?? base.Encoding;
        }

        private static void WriteTableElement(XmlWriter writer, TableObject table, XmlExportOptions options)
        {
            writer.WriteStartElement("Table");
            writer.WriteAttributeString("id", table.TableId);
            writer.WriteAttributeString("page", table.PageNumber.ToString());
            writer.WriteAttributeString("index", table.TableIndexOnPage.ToString());
            writer.WriteAttributeString("rows", table.RowCount.ToString());
            writer.WriteAttributeString("columns", table.ColumnCount.ToString());
            // Booleans are lower-cased to "true" and "false", the form XML Schema expects.
            writer.WriteAttributeString("hasHeaders", table.HasHeaders.ToString().ToLower());
            writer.WriteAttributeString("hasSpans", table.HasSpans.ToString().ToLower());

            // Headers is written only when both flags are true; Data is always written, even if it
            // ends up empty.
            if (options.IncludeHeaders && table.HasHeaders)
            {
                writer.WriteStartElement("Headers");
                foreach (var row in table.HeaderRows)
                {
                    WriteRowElement(writer, row, options);
                }
                writer.WriteEndElement();
            }

            writer.WriteStartElement("Data");
            foreach (var row in table.DataRows)
            {
                // A row is skipped only when every cell is empty, and a row with no cells also
                // counts as empty, since All returns true.
                if (!options.IncludeEmptyRows && row.Cells.All(c => c.IsEmpty))
                    continue;
                
                WriteRowElement(writer, row, options);
            }
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        private static void WriteRowElement(XmlWriter writer, TableRow row, XmlExportOptions options)
        {
            writer.WriteStartElement("Row");
            writer.WriteAttributeString("index", row.RowIndex.ToString());

            foreach (var cell in row.Cells)
            {
                WriteCellElement(writer, cell, options);
            }

            writer.WriteEndElement();
        }

        private static void WriteCellElement(XmlWriter writer, TableCell cell, XmlExportOptions options)
        {
            writer.WriteStartElement("Cell");
            // Position and span attributes come from the cell itself, not from the row that
            // contains it.
            writer.WriteAttributeString("row", cell.RowIndex.ToString());
            writer.WriteAttributeString("column", cell.ColumnIndex.ToString());
            writer.WriteAttributeString("rowSpan", cell.RowSpan.ToString());
            writer.WriteAttributeString("colSpan", cell.ColSpan.ToString());
            writer.WriteAttributeString("isSpanOrigin", cell.IsSpanOrigin.ToString().ToLower());
            writer.WriteAttributeString("isSpanned", cell.IsCoveredBySpan.ToString().ToLower());

            // Handle span content based on span mode
            var cellContent = cell.Text ?? "";
            // Example: an origin cell "Total" spanning 2x3. Covered cells become "Total" under
            // Repeat, "" under Empty, and "[Spanned from origin]" under Annotate; any other mode
            // keeps the cell's own text.
            if (cell.IsCoveredBySpan)
            {
                switch (options.SpanMode)
                {
                    case SpanHandlingMode.Repeat:
                        // A covered cell with no origin link gets empty text.
                        cellContent = cell.SpanOriginCell?.Text ?? "";
                        break;
                    case SpanHandlingMode.Empty:
                        cellContent = "";
                        break;
                    case SpanHandlingMode.Annotate:
                        cellContent = "[Spanned from origin]";
                        break;
                }
            }
            else if (cell.HasSpan && options.SpanMode == SpanHandlingMode.Annotate)
            {
                // Under Annotate, the origin itself keeps its text plus the size, e.g. "Total
                // [Span: 2x3]".
                cellContent += $" [Span: {cell.RowSpan}x{cell.ColSpan}]";
            }

            // WriteString escapes markup characters, so cell text cannot break the XML structure.
            writer.WriteString(cellContent);
            writer.WriteEndElement();
        }
    }
}
