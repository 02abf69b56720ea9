/*
 * Re-serialises XML into UTF-16 bytes with no declaration and no indentation. It leaves out any
 * direct child of the root whose local name matches one encoded name, together with everything
 * inside it. Both Serialize overloads open an XmlReader, over an XContainer or over a string with
 * comments and processing instructions ignored, and hand it to WriteNodes, which streams each node
 * through CopyNode. The skipping field carries state between CopyNode calls: it is set on the
 * dropped element's start tag and cleared on the next end tag with that name, so nodes must arrive
 * in document order.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Xml;

    internal sealed class XmlElementStripper
    {
        /// <summary>
        /// True while CopyNode is inside a dropped element; every node read in that state is
        /// discarded.
        /// </summary>
        private bool skipping;

        public XmlElementStripper()
        {
        }

        public byte[] Serialize(System.Xml.Linq.XContainer container)
        {
            {
                // The reader over the container's nodes is disposed in the finally block even if
                // copying throws.
                var reader = container.CreateReader();
                {
                    try
                    {
                        return (WriteNodes(reader));
                    }
                    finally
                    {
                        {
                            if (!(reader == null))
                            {
                                ((System.IDisposable)reader).Dispose();
                            }
                        }
                    }
                }
            }
        }

        public byte[] Serialize(string xml)
        {
            System.Xml.XmlReaderSettings settings;
            global::System.Xml.XmlReader reader;
            byte[] result;
            settings = new System.Xml.XmlReaderSettings();
            // On this path, comments and processing instructions never reach CopyNode. On the
            // XContainer path, comments still arrive, but no case in CopyNode writes them.
            settings.IgnoreComments = true;
            settings.IgnoreProcessingInstructions = true;
            reader = System.Xml.XmlReader.Create(new System.IO.StringReader(xml), settings);
            {
                try
                {
                    result = WriteNodes(reader);
                }
                finally
                {
                    if (!(reader == null))
                    {
                        ((System.IDisposable)reader).Dispose();
                    }
                }
            }
            return (result);
        }

        private byte[] WriteNodes(System.Xml.XmlReader reader)
        {
            global::System.IO.MemoryStream stream;
            System.Xml.XmlWriterSettings settings;
            System.Xml.XmlWriter writer;
            settings = new System.Xml.XmlWriterSettings();
            stream = new System.IO.MemoryStream();
            settings.OmitXmlDeclaration = true;
            settings.Indent = false;
            // Encoding.Unicode makes the output UTF-16 little-endian, with two bytes per character
            // in the Basic Multilingual Plane.
            settings.Encoding = System.Text.Encoding.Unicode;
            writer = System.Xml.XmlWriter.Create(stream, settings);
            {
                try
                {
                    while (reader.Read())
                    {
                        CopyNode(reader, writer);
                    }
                }
                finally
                {
                    // Disposing the writer flushes its buffer into the stream, so the bytes taken
                    // below are complete only after this step.
                    if (!(writer == null))
                    {
                        ((System.IDisposable)writer).Dispose();
                    }
                }
            }
            return (stream.ToArray());
        }

        private void CopyNode(System.Xml.XmlReader reader, System.Xml.XmlWriter writer)
        {
            {
                if (skipping)
                {
                    // The dropped element ends at the next end tag with the same local name. Its
                    // start tag was never written, so no end tag is written either.
                    if (reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.LocalName == seyqsz.gukloc("", @"29/2<,, +?b,2-&-%=%+"))
                    {
                        skipping = false;
                    }
                    return;
                }
                // Node types with no case, such as Comment, XmlDeclaration and insignificant
                // Whitespace, are dropped. With indentation off, this removes formatting
                // whitespace between tags.
                switch (reader.NodeType)
                {
                    case System.Xml.XmlNodeType.Element:
                        {
                            var depth = reader.Depth;
                            // Depth 1 means a direct child of the root; an element with this name
                            // at any other depth is copied like the rest. A self-closing form has
                            // no end tag, so skipping stays false and only that one node is
                            // dropped.
                            if (depth == 1 && reader.LocalName == seyqsz.gukloc("", @"29/2<,, +?b,2-&-%=%+"))
                            {
                                skipping = !reader.IsEmptyElement;
                                return;
                            }
                            writer.WriteStartElement(reader.Prefix, reader.LocalName, reader.NamespaceURI);
                            // Copies the current element's attributes; passing true also includes
                            // default attributes supplied by a DTD.
                            writer.WriteAttributes(reader, true);
                            // The reader gives a self-closing element no EndElement node, so the
                            // element is closed here.
                            if (reader.IsEmptyElement)
                            {
                                writer.WriteEndElement();
                            }
                        }
                        break;
                    case System.Xml.XmlNodeType.Text:
                        writer.WriteString(reader.Value);
                        break;
                    case System.Xml.XmlNodeType.SignificantWhitespace:
                        writer.WriteWhitespace(reader.Value);
                        break;
                    case System.Xml.XmlNodeType.CDATA:
                        writer.WriteCData(reader.Value);
                        break;
                    case System.Xml.XmlNodeType.EntityReference:
                        writer.WriteEntityRef(reader.Name);
                        break;
                    case System.Xml.XmlNodeType.ProcessingInstruction:
                        writer.WriteProcessingInstruction(reader.Name, reader.Value);
                        break;
                    case System.Xml.XmlNodeType.DocumentType:
                        // The two attributes looked up by name are passed as the public and system
                        // identifiers, and reader.Value is passed as the internal subset.
                        writer.WriteDocType(reader.Name, reader.GetAttribute(seyqsz.gukloc("", @"6/<,) ,,=")), reader.GetAttribute(seyqsz.gukloc("", @"7.5\""?3")), reader.Value);
                        break;
                    case System.Xml.XmlNodeType.EndElement:
                        // WriteFullEndElement always writes a separate end tag, so <a></a> stays
                        // as two tags instead of collapsing to a self-closing tag.
                        writer.WriteFullEndElement();
                        break;
                }
            }
        }
    }
}
