using System;
using System.IO;
using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary>
    /// C# Wrapper Class for System.Xml.XmlDocument
    /// </summary>
    internal sealed class XmlDocumentHelper
    {
        #region Declaration

        readonly XmlDocument xmlDocument;

        #endregion

        #region Constructor

        /// <summary>
        /// Create an instance of the XMLDocument class and load it from the contents of an array of bytes. 
        /// </summary>
        /// <param name="data">The array of bytes to use as input</param>
        public XmlDocumentHelper(byte[] data)
        {
            // Create an in memory stream.
            var dataStream = new MemoryStream();

            // Write the data to the stream.
            dataStream.Write(data, 0, data.Length);
            dataStream.Seek(0, SeekOrigin.Begin);

            // Create the reader from the memory stream.
            XmlReader reader = XmlReader.Create(dataStream);

            //create the document.
            xmlDocument = new XmlDocument();
            xmlDocument.PreserveWhitespace = true;

            //load
            xmlDocument.Load(reader);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Search through the document for the tag name and an attribute holding the expected value, adding the new tag to the first match.
        /// </summary>
        /// <param name="tagType">The tag to located</param>
        /// <param name="expectedValue">The value that we need to find in an attribute.</param>
        /// <param name="newTag">The new tag to create</param>
        /// <param name="content">The content to place into the new tag.</param>
        /// <returns>true if success, false if no match found.</returns>
        public bool replaceTagValue(string tagType, string expectedValue, string newTag, string content)
        {
            // Get all of the tags with the name the user supplied.
            var nodes = xmlDocument.GetElementsByTagName(tagType);

            // If we have tags to process
            if (nodes.Count > 0)
            {
                // Process each node.
                for (int j = 0; j < nodes.Count; j++)
                {
                    // Get the node and the attributes
                    var tempNode = nodes[j];
                    var tempAttr = tempNode.Attributes;

                    // Process each attribute.
                    for (int k = 0; k < tempAttr.Count; k++)
                    {
                        var attr = tempAttr[k];
                        var changeTag = (expectedValue.Equals(attr.Value));
                        if (!changeTag)
                        {
                            continue;
                        }

                        // Create the new element we want.
                        var newElem = xmlDocument.CreateElement(newTag);
                        newElem.AppendChild(xmlDocument.CreateTextNode(content));
                        tempNode.AppendChild(newElem);
                        return true;
                    }

                }
            }

            // Flow down to returning false if we have nothing.
            return false;
        }

        /// <summary>
        /// Search through the document for every tag with the given name and namespace and replace its content.
        /// </summary>
        /// <param name="namespaceUri">The namespace of the tags to locate</param>
        /// <param name="tagType">The local name of the tags to locate</param>
        /// <param name="viaContent">The content to place into each tag.</param>
        /// <returns>true if tags were found, false if no match found.</returns>
        public bool replaceTagContent(string namespaceUri, string tagType, string viaContent)
        {
            // Get all of the tags with the name the user supplied.
            var tagInfo = xmlDocument.GetElementsByTagName(tagType, namespaceUri);

            // If we have tags to process
            if (tagInfo.Count > 0)
            {
                // Process each node.
                for (int j = 0; j < tagInfo.Count; j++)
                {
                    // Get the node and the attributes
                    var tempNode = tagInfo[j];
                    ReplaceNodeContent(xmlDocument, tempNode, viaContent);
                }

                return true;
            }

            // Flow down to returning false if we have nothing.
            return false;
        }

        /// <summary>
        /// Search the tag and replace the content of it.
        /// </summary>
        /// <param name="document">The document used to create the new text node</param>
        /// <param name="node">The node whose content is replaced</param>
        /// <param name="content">The new text content</param>
        /// <returns>true if the node was updated, false if no node was given.</returns>
        public bool ReplaceNodeContent(XmlDocument document, XmlNode node, string content)
        {
            // remove all children from the node that we've passed in.
            XmlNode tempNode = node;
            if (tempNode == null)
            {
                return false;
            }

            XmlNode firstChild;
            while ((firstChild = node.FirstChild) != null)
            {
                node.RemoveChild(firstChild);
            }

            // New add the node.
            node.AppendChild(document.CreateTextNode(content));

            // Done
            return true;

        }

        #endregion
    }
}
