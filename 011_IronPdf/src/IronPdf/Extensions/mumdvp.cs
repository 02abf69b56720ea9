/*
 * Wraps an XmlDocument parsed from a byte array and edits it in place. ChangeValues adds a child
 * element under the first element of a tag that holds a given attribute value, and ChangeAllValues
 * replaces the content of every namespace-qualified match through ReplaceNodeContent. GetStream
 * then serializes the result. All methods share the one document loaded by the constructor, so
 * edits accumulate across calls and GetStream reflects every change made before it. GetStream
 * emits only the inner content of the first element with a fixed tag name, placed between a fixed
 * prefix and suffix written as raw bytes.
 */
using System;
using System.Xml;
using System.Text;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class mumdvp
    {
        #region Constructors
        /// <summary>
        /// Set once in the constructor and never replaced, since it is readonly; every public
        /// method reads or changes this same instance.
        /// </summary>
        private readonly XmlDocument document;

        /// <summary>
        /// Crée une instance à partir d'un tableau d'octets
        /// </summary>
        /// <param name="data"></param>
        public mumdvp(byte[] data)
        {
            MemoryStream dataStream = new MemoryStream();
            dataStream.Write(data, mumfwq.eyypbk(0), data.Length);
            // The write leaves the position at the end of the stream, so it must be rewound before
            // XmlReader reads from it; without the seek, Load would find no root element and fail.
            dataStream.Seek(mumfwq.eyypbk(0), SeekOrigin.Begin);
            XmlReader reader = XmlReader.Create(dataStream);
            document = new XmlDocument();
            // Whitespace handling is decided here from the helper's result, and it governs both
            // which text nodes are kept on load and what GetStream later writes out.
            document.PreserveWhitespace = mumfwq.eyypbk(1) != 0;
            document.Load(reader);
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Ajoute un noeud fils au premier noeud tagName possédant un attribut de valeur attributeValue
        /// </summary>
        /// <param name="tagName"></param>
        /// <param name="attributeValue"></param>
        /// <param name="newNodeName"></param>
        /// <param name="newValue"></param>
        /// <returns></returns>
        public bool ChangeValues(string tagName, string attributeValue, string newNodeName, string newValue)
        {
            XmlAttributeCollection attrCollection;
            int pos;
            XmlAttribute objAttribute;
            // The loops below compare attributeValue with the value of every attribute, whatever
            // its name, in document order, so the first element holding that value in any
            // attribute wins; a null attributeValue throws when Equals is called.
            XmlNodeList nodeList = document.GetElementsByTagName(tagName);
            int nbElement;
            nbElement = nodeList.Count;
            if (nbElement == 0)
            {
                // This early exit and the fall-through return at the end use the same expression,
                // so callers get the same result for a missing tag as for no matching attribute.
                return mumfwq.eyypbk(0) != 0;
            }
            XmlNode node, actNode;
            int index = mumfwq.eyypbk(0);
            while (index < nodeList.Count)
            {
                node = nodeList[index];
                attrCollection = node.Attributes;
                pos = mumfwq.eyypbk(0);
                while (pos < attrCollection.Count)
                {
                    objAttribute = attrCollection[pos];
                    if (attributeValue.Equals(objAttribute.Value))
                    {
                        // The new element becomes the last child and the method returns at once,
                        // so at most one element changes per call even when several match.
                        actNode = document.CreateElement(newNodeName);
                        actNode.AppendChild(document.CreateTextNode(newValue));
                        node.AppendChild(actNode);
                        return mumfwq.eyypbk(1) != 0;
                    }
                    pos = (pos + mumfwq.eyypbk(1));
                }
                index = (index + mumfwq.eyypbk(1));
            }
            return mumfwq.eyypbk(0) != 0;
        }

        /// <summary>
        /// Update Nodes with the specified nodeName
        /// </summary>
        /// <param name="namespaceUri"></param>
        /// <param name="nodeName"></param>
        /// <param name="newValue"></param>
        /// <returns></returns>
        public bool ChangeAllValues(string namespaceUri, string nodeName, string newValue)
        {
            // Matches by local name and namespace URI, whereas ChangeValues matches on the tag
            // name alone.
            XmlNodeList xmlNodeList = document.GetElementsByTagName(nodeName, namespaceUri);
            if (xmlNodeList.Count == 0)
            {
                return mumfwq.eyypbk(0) != 0;
            }
            XmlNode node;
            int index = mumfwq.eyypbk(0);
            while (index < xmlNodeList.Count)
            {
                node = xmlNodeList[index];
                // Each match has all its children replaced by a single text node holding newValue;
                // its attributes are left untouched.
                ReplaceNodeContent(document, node, newValue);
                index = (index + mumfwq.eyypbk(1));
            }
            return mumfwq.eyypbk(1) != 0;
        }

        /// <summary>
        /// Renvoi le flux contenant le XMLDocument
        /// </summary>
        /// <returns></returns>
        public byte[] GetStream()
        {
            XmlWriter xmlwriter = null;
            byte[] PreambuleDeclaration;
            byte[] byteRetour = null;
            MemoryStream memStream = new MemoryStream();
            try
            {
                // The prefix is written straight into the stream as encoded bytes before the
                // XmlWriter exists, so it passes through none of the writer's checks.
                PreambuleDeclaration = new UTF8Encoding(mumfwq.eyypbk(0) != 0).GetBytes(mumfwt.eyypbu("", 63121));
                memStream.Write(PreambuleDeclaration, mumfwq.eyypbk(0), PreambuleDeclaration.Length);
                memStream.Flush();
                // At least one element with this tag must exist; if none does, the indexer below
                // yields null and WriteContentTo throws.
                XmlNodeList docRoot = document.GetElementsByTagName(mumfwt.eyypbu("", 60366));
                XmlWriterSettings setting = new XmlWriterSettings();
                setting.Encoding = new UTF8Encoding(mumfwq.eyypbk(0) != 0);
                xmlwriter = XmlWriter.Create(memStream, setting);
                // WriteContentTo writes only the element's children, leaving out its own start and
                // end tags; the prefix and suffix bytes surround what it writes.
                docRoot[mumfwq.eyypbk(0)].WriteContentTo(xmlwriter);
                // The writer buffers its output, so it must be flushed before the suffix goes
                // straight into the underlying stream; otherwise the suffix could land ahead of
                // the buffered content.
                xmlwriter.Flush();
                PreambuleDeclaration = new UTF8Encoding(mumfwq.eyypbk(0) != 0).GetBytes(mumfwt.eyypbu("", 59894));
                memStream.Write(PreambuleDeclaration, mumfwq.eyypbk(0), PreambuleDeclaration.Length);
                // ToArray copies the bytes before the finally block disposes the stream; the
                // writer is flushed but never closed.
                byteRetour = memStream.ToArray();
            }
            finally
            {
                memStream.Dispose();
            }
            return byteRetour;
        }

        /// <summary>
        /// Remplace le contenu d'un noeud par une valeur prédéfinie
        /// </summary>
        /// <param name="pXmlDocument"></param>
        /// <param name="pXmlNode"></param>
        /// <param name="pValue"></param>
        /// <returns></returns>
        public bool ReplaceNodeContent(XmlDocument pXmlDocument, XmlNode pXmlNode, string pValue)
        {
            XmlNode reference;
            XmlNode refNode = pXmlNode;
            if (refNode == null)
            {
                return mumfwq.eyypbk(0) != 0;
            }
            reference = null;
            // Removing FirstChild until none is left clears every child without the index shifting
            // that removal by position would cause.
            while ((reference = pXmlNode.FirstChild) != null)
            {
                pXmlNode.RemoveChild(reference);
            }
            // pXmlDocument must own pXmlNode, or AppendChild rejects the text node;
            // ChangeAllValues meets this by passing the shared document.
            pXmlNode.AppendChild(pXmlDocument.CreateTextNode(pValue));
            return mumfwq.eyypbk(1) != 0;
        }

        #endregion

    }
}
