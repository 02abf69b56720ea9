using System;
using System.IO;
using System.Text;
using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Useful XML manipulations on XmlDocument
    /// </summary>
    internal sealed class XmlFormatPreserver
    {
        private readonly XmlDocument doc;

        /// <summary>
        /// Create a Xml Document from its bytes
        /// </summary>
        /// <param name="xmlContents">The source XML as bytes</param>
        public XmlFormatPreserver(byte[] xmlContents)
        {
            MemoryStream xmlContentsStream = new MemoryStream();
            xmlContentsStream.Write(xmlContents, 0, xmlContents.Length);
            xmlContentsStream.Seek(0, SeekOrigin.Begin);
            XmlReader reader = XmlReader.Create(xmlContentsStream);

            doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.Load(reader);
        }

        /// <summary>
        /// Appends a new element holding a text value to the first element with the given tag
        /// that has an attribute with the given value
        /// </summary>
        /// <param name="tagName">The tag to find</param>
        /// <param name="attributeValue">The attribute value to look for</param>
        /// <param name="elementName">The name of the element to append</param>
        /// <param name="newValue">The new value to put into the element</param>
        /// <returns>Whether an element was appended</returns>
        public bool SetNodesValue(string tagName, string attributeValue, string elementName, string newValue)
        {
            XmlNodeList nodesWithMatchedAttr = doc.GetElementsByTagName(tagName);
            if (nodesWithMatchedAttr.Count > 0)
            {
                for (int i = 0; i < nodesWithMatchedAttr.Count; i++)
                {
                    XmlNode curNode = nodesWithMatchedAttr[i];

                    XmlAttributeCollection attributes = curNode.Attributes;
                    for (int j = 0; j < attributes.Count; j++)
                    {
                        XmlAttribute curAttr = attributes[j];
                        if (attributeValue.Equals(curAttr.Value))
                        {
                            XmlElement newNode = doc.CreateElement(elementName);
                            curNode.AppendChild(newNode);
                            newNode.AppendChild(doc.CreateTextNode(newValue));
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Set element text value
        /// </summary>
        /// <param name="elementText">The namespace URI of the elements to find.</param>
        /// <param name="elementName">The element name to find and remove node of it</param>
        /// <param name="newValue">The new value to put into the element</param>
        /// <returns>Whether any elements exists meeting the current set of parameters</returns>
        public bool SetElementByText(string elementText, string elementName, string newValue)
        {
            XmlNodeList nodesByName = doc.GetElementsByTagName(elementName, elementText); ;
            if (nodesByName.Count > 0)
            {
                for (int i = 0; i < nodesByName.Count; i++)
                {
                    XmlNode node = nodesByName[i];
                    RemoveAllNodes(doc, node, newValue);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Remove all child with text and set new value
        /// </summary>
        /// <param name="xmlDoc">The XML document.</param>
        /// <param name="node">The node to clear children and set value.</param>
        /// <param name="newValue">The new value.</param>
        /// <returns>
        /// Whether a node was given
        /// </returns>
        public bool RemoveAllNodes(XmlDocument xmlDoc, XmlNode node, string newValue)
        {
            for (; node != null; node = node.FirstChild)
            {
                XmlNode firstChild;
                while ((firstChild = node.FirstChild) != null)
                {
                    XmlNode removeLastNode = node.RemoveChild(firstChild);
                }
                node.AppendChild(xmlDoc.CreateTextNode(newValue));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Retrieve XML contents
        /// </summary>
        /// <returns>Umodified original XML taking into account any changed values via SetElementValue(...)</returns>
        public byte[] ToBytes()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                UTF8Encoding encoding = new UTF8Encoding(false);
                byte[] bom = encoding.GetBytes("\ufeff");

                // Write UTF8 BOM to stream
                ms.Write(bom, 0, bom.Length);

                bom = new UTF8Encoding(false).GetBytes("\u00ef\u00bb\u00bf");
                ms.Write(bom, 0, bom.Length);

                XmlNodeList topLevelNodeCollection = doc.GetElementsByTagName("&Document");
                XmlNode topLevelNode = topLevelNodeCollection[0];

                XmlWriterSettings settings = new XmlWriterSettings
                {
                    Encoding = new UTF8Encoding(false) // Seemingly only reliable way to prevent BOM write by encoder..
                };
                XmlWriter writer = XmlWriter.Create(ms, settings);

                topLevelNode.WriteContentTo(writer);

                writer.Flush();
                ms.Flush();
                byte[] buffer = ms.ToArray();
                return buffer;
            }
        }
    }
}
