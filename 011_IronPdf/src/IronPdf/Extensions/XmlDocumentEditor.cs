/*
 * Loads XML from a byte array into one XmlDocument kept for the object's lifetime, edits it in
 * place and serializes part of it back to bytes. AppendElementByAttributeValue adds a child
 * element under the first element with a matching attribute value. SetElementsText overwrites
 * every element with a given namespace and local name through ReplaceNodeText. ToBytes writes the
 * content of the first element with a fixed tag name between two fixed strings, so edits must come
 * before it to appear in its output.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class XmlDocumentEditor
    {
        private readonly XmlDocument document;

        public XmlDocumentEditor(byte[] data)
        {
            var memoryStream = new MemoryStream();
            memoryStream.Write(data, seyvvw.vgnykc(0), data.Length);
            // Write leaves the position at the end; without rewinding, the reader would start at
            // end of stream and Load would fail on what looks like empty input.
            memoryStream.Seek(seyvvw.vgnykc(0), SeekOrigin.Begin);
            var xmlReader = System.Xml.XmlReader.Create(memoryStream);
            document = new XmlDocument();
            // Set before Load, because whitespace handling is decided while the document is
            // parsed.
            document.PreserveWhitespace = (seyvvw.vgnykc(1) != 0);
            document.Load(xmlReader);
        }

        public bool AppendElementByAttributeValue(string tagName, string attributeValue, string elementName, string text)
        {
            var elementsByTagName = document.GetElementsByTagName(tagName);
            if (elementsByTagName.Count == 0)
            {
                return seyvvw.vgnykc(0) != 0;
            }

            for (var index1 = seyvvw.vgnykc(0); index1 < elementsByTagName.Count; ++index1)
            {
                var xmlNode1 = elementsByTagName[index1];
                var attributes = xmlNode1.Attributes;
                for (var index2 = seyvvw.vgnykc(0); index2 < attributes.Count; ++index2)
                {
                    var xmlNode2 = attributes[index2];
                    // Any attribute of any matching element qualifies, whatever its name; the
                    // comparison is ordinal and case-sensitive, and a null attributeValue throws
                    // here.
                    if (!attributeValue.Equals(xmlNode2.Value))
                    {
                        continue;
                    }

                    // Only the first match gets the new child because the method returns at once.
                    // Example: with <item id="x"/><item key="a"/> and value "a", only the second
                    // item gains the child, and a later item with value "a" would stay unchanged.
                    var element = document.CreateElement(elementName);
                    element.AppendChild(document.CreateTextNode(text));
                    xmlNode1.AppendChild(element);
                    return seyvvw.vgnykc(1) != 0;
                }
            }

            return seyvvw.vgnykc(0) != 0;
        }

        public bool SetElementsText(string namespaceUri, string localName, string text)
        {
            var elementsByTagName = document.GetElementsByTagName(localName, namespaceUri);
            if (elementsByTagName.Count == 0)
            {
                return seyvvw.vgnykc(0) != 0;
            }
            for (var index = seyvvw.vgnykc(0); index < elementsByTagName.Count; ++index)
            {
                var xmlNode = elementsByTagName[index];
                // Each match loses all of its children, nested elements included, and is left
                // holding a single text node.
                ReplaceNodeText(document, xmlNode, text);
            }
            return seyvvw.vgnykc(1) != 0;
        }

        public byte[] ToBytes()
        {
            var memoryStream = new MemoryStream();
            try
            {
                // The leading string goes straight into the stream and is flushed before the
                // writer exists, so the writer's output follows it.
                var bytes = new UTF8Encoding(seyvvw.vgnykc(0) != 0).GetBytes(seyvvz.vgnykm("", 63128));
                memoryStream.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
                memoryStream.Flush();
                var xmlNodeList = document.GetElementsByTagName(seyvvz.vgnykm("", 60450));
                var settings = new XmlWriterSettings
                {
                    Encoding = new UTF8Encoding(seyvvw.vgnykc(0) != 0)
                };
                var xmlWriter = System.Xml.XmlWriter.Create(memoryStream, settings);
                // WriteContentTo emits the element's children but not its own tags. At least one
                // element with this tag must exist, or the indexer yields null and this call
                // throws.
                xmlNodeList[seyvvw.vgnykc(0)].WriteContentTo(xmlWriter);
                // The writer buffers its output, so it must flush before the trailing bytes are
                // written directly, or they would land ahead of the content.
                xmlWriter.Flush();
                bytes = new UTF8Encoding(seyvvw.vgnykc(0) != 0).GetBytes(seyvvz.vgnykm("", 62891));
                memoryStream.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
                var array = memoryStream.ToArray();
                return array;
            }
            finally
            {
                ((IDisposable)memoryStream)?.Dispose();
            }
        }

        public bool ReplaceNodeText(XmlDocument ownerDocument, XmlNode node, string text)
        {
            if (node == null)
            {
                return seyvvw.vgnykc(0) != 0;
            }
            // Removes every child, not only text, before adding the new text node; ownerDocument
            // must be the node's own document, since appending a node created by another document
            // throws.
            XmlNode child;
            while ((child = node.FirstChild) != null)
                node.RemoveChild(child);
            node.AppendChild(ownerDocument.CreateTextNode(text));
            return seyvvw.vgnykc(1) != 0;
        }
    }
}
