/*
 * Two XML helpers. vswlcl wraps items in matching wrapper types, stores the targetNamespace and
 * timestamp attributes on its target, and reads an element's text content. vswlcm copies an XML
 * document node by node into UTF-16 bytes without an XML declaration or indentation, and drops
 * each "Extension" element that is a direct child of the root, together with its contents. The
 * skipping flag is instance state, so it carries over between nodes within one copy.
 */
namespace IronPdf.Extensions
{
    internal class vswlcl
    {
        private readonly vswleh target;

        /// <summary>
        /// The type tests run in order and the first match wins. A null item or any other type
        /// returns null, because "is" is false for null.
        /// </summary>
        public static vswlde elvmii(vswleh item)
        {
            if (item is vswlbc simpleItem) return new vswlcb(simpleItem);
            if (item is vswlbd complexItem) return new vswlcc(complexItem);
            if (item is vswlbl listItem) return new vswlcd(listItem);
            if (item is vswlbn) return new vswlcn((vswlbn)item);
            if (item is vswlbo) return new vswlco((vswlbo)item);
            return null;
        }

        public vswlcl(vswleh target)
        {
            this.target = target;
        }

        /// <summary>
        /// Returns true only when the attribute under the reader was recognised and stored, so the
        /// caller can handle any other attribute itself.
        /// </summary>
        public bool elvmij(System.Xml.XmlReader reader)
        {
            string name = reader.Name;
            if (name == "targetNamespace")
            {
                this.target.xsncsj = reader.Value;
                return true;
            }
            if (name == "timestamp")
            {
                // The offset is parsed and then discarded. For example, "10:00:00+02:00" is stored
                // as 10:00 with an unspecified DateTime kind, not converted to UTC.
                this.target.xsncsl = new System.DateTime?(System.Xml.XmlConvert.ToDateTimeOffset(reader.Value).DateTime);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Joins consecutive text, whitespace and CDATA nodes and stops at the first other node,
        /// leaving the reader there. For example, &lt;a&gt;x&lt;![CDATA[y]]&gt;&lt;/a&gt; gives
        /// "xy", and both &lt;a/&gt; and &lt;a&gt;&lt;/a&gt; give an empty string.
        /// </summary>
        public string elvmik(System.Xml.XmlReader reader)
        {
            // If the reader is on an attribute, this returns it to the owning element so the
            // emptiness check applies to that element.
            reader.MoveToElement();
            if (reader.NodeType == System.Xml.XmlNodeType.Element)
            {
                if (reader.IsEmptyElement)
                {
                    return string.Empty;
                }
                if (!reader.Read())
                {
                    throw new System.InvalidOperationException();
                }
                if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
                    return string.Empty;
            }
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            while (reader.NodeType == System.Xml.XmlNodeType.Text || reader.NodeType == System.Xml.XmlNodeType.Whitespace || reader.NodeType == System.Xml.XmlNodeType.SignificantWhitespace || reader.NodeType == System.Xml.XmlNodeType.CDATA)
            {
                stringBuilder.Append(reader.Value);
                if (!reader.Read())
                    break;
            }
            return stringBuilder.ToString();
        }
    }

    internal sealed class vswlcm
    {
        private bool skippingExtension;

        public vswlcm()
        {
        }

        public byte[] vqvrar(System.Xml.Linq.XContainer container)
        {
            using (System.Xml.XmlReader reader = container.CreateReader())
                return this.WriteFiltered(reader);
        }

        /// <summary>
        /// Comments and processing instructions are dropped by the reader settings. The XContainer
        /// overload does not set these, so processing instructions pass through on that path.
        /// </summary>
        public byte[] vqvras(string xml)
        {
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings()
            {
                IgnoreComments = true,
                IgnoreProcessingInstructions = true
            };
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create((System.IO.TextReader)new System.IO.StringReader(xml), settings))
                return this.WriteFiltered(reader);
        }

        private byte[] WriteFiltered(System.Xml.XmlReader reader)
        {
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings()
            {
                OmitXmlDeclaration = true,
                Indent = false,
                Encoding = System.Text.Encoding.Unicode
            };
            // The writer is disposed before ToArray so its buffered output is flushed into the
            // stream.
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create((System.IO.Stream)memoryStream, settings))
            {
                while (reader.Read())
                {
                    this.CopyNode(reader, writer);
                }
            }
            return memoryStream.ToArray();
        }

        private void CopyNode(System.Xml.XmlReader reader, System.Xml.XmlWriter writer)
        {
            // While skipping, every node is ignored until the first end tag whose local name is
            // "Extension".
            if (this.skippingExtension)
            {
                if (reader.NodeType != System.Xml.XmlNodeType.EndElement)
                    return;
                if (reader.LocalName == "Extension")
                {
                    this.skippingExtension = false;
                }
            }
            else
            {
                switch (reader.NodeType)
                {
                    case System.Xml.XmlNodeType.Element:
                        // Depth 1 matches only children of the root element, so "Extension"
                        // elements nested deeper are copied like any other element.
                        if (reader.Depth == 1 && reader.LocalName == "Extension")
                        {
                            this.skippingExtension = true;
                            break;
                        }
                        writer.WriteStartElement(reader.Prefix, reader.LocalName, reader.NamespaceURI);
                        // Passing true copies default attributes as well as the attributes written
                        // in the source.
                        writer.WriteAttributes(reader, true);
                        // A self-closing element produces no EndElement node from the reader, so
                        // it is closed here at once.
                        if (!reader.IsEmptyElement)
                            break;
                        writer.WriteEndElement();
                        break;
                    // Comments and non-significant whitespace have no case, so they are never
                    // written.
                    case System.Xml.XmlNodeType.Text:
                        writer.WriteString(reader.Value);
                        break;
                    case System.Xml.XmlNodeType.EntityReference:
                        writer.WriteEntityRef(reader.Name);
                        break;
                    case System.Xml.XmlNodeType.ProcessingInstruction:
                        writer.WriteProcessingInstruction(reader.Name, reader.Value);
                        break;
                    case System.Xml.XmlNodeType.DocumentType:
                        writer.WriteDocType(reader.Name, reader.GetAttribute("PUBLIC"), reader.GetAttribute("SYSTEM"), reader.Value);
                        break;
                    case System.Xml.XmlNodeType.SignificantWhitespace:
                        writer.WriteWhitespace(reader.Value);
                        break;
                    case System.Xml.XmlNodeType.CDATA:
                        writer.WriteCData(reader.Value);
                        break;
                    case System.Xml.XmlNodeType.EndElement:
                        // A full end tag is always written, so <a></a> stays in that form and is
                        // not collapsed to <a/>.
                        writer.WriteFullEndElement();
                        break;
                }
            }
        }
    }
}
