/*
 * Turns a forward-only XmlTextReader walk into push callbacks: subclasses implement StartElement,
 * EndElement and Characters, and Parse calls them in document order. A self-closing element yields
 * a start immediately followed by an end. XmlException messages go to the console instead of
 * propagating, and the reader is closed when parsing ends.
 */
#region

using System;
using System.Collections;
using System.Xml;

#endregion

namespace IronPdf.Extensions
{
    internal abstract class XmlSaxParser
    {
        #region Abstract methods

        public abstract void StartElement(string namespaceUri, string localName, string qualifiedName,
            Hashtable attributes);

        public abstract void EndElement(string namespaceUri, string localName, string qualifiedName);

        public abstract void Characters(string text, int start, int length);

        #endregion

        #region Public methods

        public void Parse(XmlTextReader reader)
        {
            string name = null;
            var empty = false;
            Hashtable attrList = null;
            try
            {
                // With no resolver, external DTDs and entities are not fetched.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            var namespaceUri = reader.NamespaceURI;
                            name = reader.Name;
                            // Read before the attribute loop moves the reader off the element
                            // node; the reader emits no EndElement node for a self-closing
                            // element, so this flag is the only signal to close it.
                            empty = reader.IsEmptyElement;
                            attrList = null;
                            if (reader.HasAttributes)
                            {
                                attrList = new Hashtable();
                                for (var i = 0; i < reader.AttributeCount; i++)
                                {
                                    reader.MoveToAttribute(i);
                                    attrList.Add(reader.Name, reader.Value);
                                }
                            }

                            // Both name arguments receive reader.Name, which includes any prefix.
                            StartElement(namespaceUri, name, name, attrList);
                            if (empty)
                            {
                                EndElement(namespaceUri, name, name);
                            }

                            break;
                        case XmlNodeType.Text:
                        case XmlNodeType.CDATA:
                        case XmlNodeType.Whitespace:
                        case XmlNodeType.SignificantWhitespace:
                            // The whole node value is passed, so start is 0 and length is the
                            // string's full length.
                            Characters(reader.Value, 0, reader.Value.Length);
                            break;
                        case XmlNodeType.EndElement:
                            EndElement(reader.NamespaceURI, reader.Name, reader.Name);
                            break;
                    }
                }
            }
            catch (XmlException ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                // Runs after XmlException or any other exception too, so Parse(string) needs no
                // cleanup of its own.
                reader?.Close();
            }
        }

        public void Parse(string url)
        {
            var xmlTextReader = new XmlTextReader(url);
            Parse(xmlTextReader);
        }

        #endregion
    }
}
