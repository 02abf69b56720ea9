using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Helper methods for editing a System.Xml.XmlDocument.
    /// </summary>
    internal class
        XmlDocumentEditor
    {
        private readonly XmlDocument document;

        /// <summary>
        /// Read a document from a byte array
        /// </summary>
        /// <param name="contents">XML content as a byte array</param>
        public
            XmlDocumentEditor(byte[] contents)
        {
            var ms = new MemoryStream();
            ms.Write(contents, 0, contents.Length);
            ms.Seek(0, SeekOrigin.Begin);

            var reader = XmlReader.Create(ms);

            var doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.Load(reader);

            this.document = doc;
        }

        /// <summary>
        /// Find a node and add a new child with text
        /// </summary>
        /// <param name="tagName">tag name of the parent node</param>
        /// <param name="attributeValue">value of the attribute to find in the parent node</param>
        /// <param name="newChildName">tag name of the new child</param>
        /// <param name="newChildInnerText">inner text of the new child</param>
        public bool
            AddChild(string tagName,
                 string attributeValue, string newChildName, string newChildInnerText)
        {
            var parents = this.document.GetElementsByTagName(tagName);

            foreach (XmlNode parent in parents)
            {
                var attributes = parent.Attributes;

                for (int i = 0;
                     i < attributes.Count;
                     i++)
                {
                    var att = attributes[i];

                    if (attributeValue.Equals(att.Value))
                    {
                        var child = this.document.CreateElement(newChildName);
                        child.AppendChild(this.document.CreateTextNode(newChildInnerText));
                        parent.AppendChild(child);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Replace the text of all matching nodes
        /// </summary>
        /// <param name="namespaceUri">namespace URI of the nodes</param>
        /// <param name="localName">local name of the nodes</param>
        /// <param name="newText">new inner text</param>
        public bool
            UpdateAll(string namespaceUri,
                 string localName, string newText)
        {
            var parents = this.document.GetElementsByTagName(localName, namespaceUri);

            if (parents.Count == 0)
            {
                return false;
            }

            foreach (XmlNode parent in parents)
            {
                this.SetText(this.document, parent, newText);
            }

            return true;
        }

        /// <summary>
        /// Write the Xml data back to a byte array
        /// </summary>
        public byte[]
            ToBytes()
        {
            using (var ms = new MemoryStream())
            {
                var bytes = new System.Text.UTF8Encoding(false).GetBytes(@"<contents>");
                ms.Write(bytes, 0, bytes.Length);
                ms.Flush();

                var docs = this.document.GetElementsByTagName("contents");

                var settings = new XmlWriterSettings();
                settings.Encoding = new System.Text.UTF8Encoding(false);

                var writer = XmlWriter.Create(ms, settings);
                docs[0].WriteContentTo(writer);
                writer.Flush();

                bytes = new System.Text.UTF8Encoding(false).GetBytes(@"</contents>");
                ms.Write(bytes, 0, bytes.Length);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Deletes all child nodes first, then adds an XML text node.
        /// </summary>
        public bool
            SetText(XmlDocument source, XmlNode parentNode, string value)
        {
            var parent = parentNode;
            while (parent != null)
            {
                //If an xml child exists, remove it. 
                XmlNode child = null;
                while ((child = parentNode.FirstChild) != null)
                {
                    parentNode.RemoveChild(child);
                }

                parentNode.AppendChild(source.CreateTextNode(value));
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// A base class for key-value handlers whose values are escaped.
    /// </summary>
    internal abstract class
        EscapedValueHandler : newzru
    {
        protected string text;

        /// <summary>
        /// Initialize and copy a base string
        /// </summary>
        /// <param name="value">value as a string</param>
        protected
            EscapedValueHandler(string value)
        {
            this.text = value;
        }

        /// <summary>
        /// Stores the escaped value under the key
        /// </summary>
        public override string
            this[string key]
        {
            set
            {
                base[key] = Escape(value);
            }
        }

        /// <summary>
        /// Append a key and its value
        /// </summary>
        /// <param name="builder">Target string builder</param>
        /// <param name="value">key</param>
        protected void
            AppendValue(System.Text.StringBuilder builder, object value)
        {
            builder.Append('[');
            builder.Append(value);
            builder.Append(']');
            builder.Append(this[value.ToString()]);
            builder.Append(@"""");
            builder.Append(value);
            builder.Append(']');
        }

        /// <summary>
        /// Set the value property
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="value">value</param>
        public void
            SetValue(string key, string value)
        {
            this[key] = value;
        }

        /// <summary>
        ///  Escapes special characters with a backslash
        /// </summary>
        public static string
            Escape(string input)
        {

            var result = new System.Text.StringBuilder();

            for (int i = 0; i < input.Length;
                 i++)
            {
                char c = input[i];

                if (c == '.')
                {
                    result.Append(@"\.");
                }
                else if (c == '-')
                {
                    result.Append(@"\-");
                }
                else if (c == '"')
                {
                    result.Append(@"\""");
                }
                else if (c == '[')
                {
                    result.Append(@"\[");
                }
                else if (c == ']')
                {
                    result.Append(@"\]");
                }
                else
                {
                    result.Append(input[i]);
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Set the value of a key using the Key struct
        /// </summary>
        public void
            SetValue(string key, newzve value)
        {
            base[@key] = value.ToString();
        }

        /// <summary>
        /// Set the value of a key using the Props class
        /// </summary>
        public void
            SetValue(string key, newzvb value)
        {
            base[@key] = value.ToString();
        }

        /// <summary>
        /// Writes all keys and their values as text
        /// </summary>        
        public override string
            ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            foreach (object item in this.cfmlyg)
            {
                this.AppendValue(builder, item);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Returns the string passed to the constructor
        /// </summary>
        public string
            Text
        {
            get
            {
                return this.text;
            }
        }
    }
}
