/*
 * Re-serializes XML into a compact byte array while leaving out child elements of the root named
 * Record. Both Strip overloads build an XmlReader and hand it to Normalize, which calls CopyNode
 * once per node read. CopyNode writes each node to the writer unless the skipping flag, set on a
 * depth-1 Record start tag, is on. Node kinds without a case, such as comments, XML declarations
 * and ordinary whitespace, are dropped.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Xml.Serialization;
    using System.IO;
    using IronPdf;
    using System.Drawing.Drawing2D;
    using System.Xml.Schema;
    using System.Security.Permissions;
    using System.Xml;

    internal sealed class XmlElementStripper
    {
        /// <summary>
        /// Carries over from one CopyNode call to the next; it is set on a depth-1 Record start tag
        /// and cleared by the next Record end tag, and every node in between is discarded.
        /// </summary>
        private bool skipping;

        public XmlElementStripper()
        {
        }

        public byte[] Strip(System.Xml.Linq.XContainer container)
        {
            using (XmlReader reader = container.CreateReader())
            {
                return this.Normalize(reader);
            }
        }

        public byte[] Strip(string xml)
        {
            // Processing instructions and comments are dropped at read time here, so only the
            // XContainer overload can pass processing instructions through to CopyNode.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreProcessingInstructions = true;
            settings.IgnoreComments = true;
            using (XmlReader reader = XmlReader.Create(new StringReader(xml), settings))
            {
                return this.Normalize(reader);
            }
        }

        private byte[] Normalize(XmlReader reader)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            MemoryStream stream = new MemoryStream();
            // Output is UTF-16 with no declaration and no indentation, so the bytes depend only on
            // the copied nodes.
            settings.Encoding = Encoding.Unicode;
            settings.OmitXmlDeclaration = true;
            settings.Indent = false;
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                while (reader.Read())
                {
                    this.CopyNode(reader, writer);
                }
            }
            // Read after the using block so that disposing the writer has flushed all its output
            // into the stream.
            return stream.ToArray();
        }

        private void CopyNode(XmlReader reader, XmlWriter writer)
        {
            if (this.skipping)
            {
                // Matches by local name only, at any depth, so the first Record end tag seen ends
                // the skip.
                if ((XmlNodeType.EndElement == reader.NodeType) && (reader.LocalName == "Record"))
                {
                    this.skipping = false;
                }
                return;
            }
            switch (reader.NodeType)
            {
                case XmlNodeType.Element:
                    // Depth 1 means a direct child of the root; a Record nested deeper is copied
                    // like any other element.
                    if ((reader.Depth == 1) && (reader.LocalName == "Record"))
                    {
                        this.skipping = true;
                        return;
                    }
                    writer.WriteStartElement(reader.Prefix, reader.LocalName, reader.NamespaceURI);
                    // Passing true also copies attributes that come from defaults rather than
                    // being written in the source.
                    writer.WriteAttributes(reader, true);
                    // An empty element such as <a/> produces no EndElement node, so it has to be
                    // closed here.
                    if (reader.IsEmptyElement)
                    {
                        writer.WriteEndElement();
                    }
                    break;

                case XmlNodeType.EndElement:
                    // Always writes an explicit close tag, so <a></a> stays a start and end pair
                    // instead of collapsing to <a/>.
                    writer.WriteFullEndElement();
                    break;

                case XmlNodeType.Text:
                    writer.WriteString(reader.Value);
                    break;

                case XmlNodeType.CDATA:
                    writer.WriteCData(reader.Value);
                    break;

                case XmlNodeType.EntityReference:
                    writer.WriteEntityRef(reader.Name);
                    break;

                case XmlNodeType.ProcessingInstruction:
                    writer.WriteProcessingInstruction(reader.Name, reader.Value);
                    break;

                // Plain Whitespace nodes have no case, so indentation between elements is not
                // copied; only whitespace the reader marks significant survives.
                case XmlNodeType.SignificantWhitespace:
                    writer.WriteWhitespace(reader.Value);
                    break;

                case XmlNodeType.DocumentType:
                    // The public and system identifiers come from the doctype's pseudo-attributes,
                    // and Value holds its internal subset.
                    writer.WriteDocType(reader.Name, reader.GetAttribute("PUBLIC"), reader.GetAttribute("SYSTEM"), reader.Value);
                    break;
            }
        }
    }
}
