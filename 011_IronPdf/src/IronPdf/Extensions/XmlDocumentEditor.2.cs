/*
 * Loads XML bytes into an in-memory DOM and lets callers edit it in place before turning it back
 * into bytes. AddChildElement appends one new child element under the first element that has any
 * attribute with a given value. SetElementText replaces the content of every element matching a
 * local name and namespace, and relies on ReplaceContent for that step. ToBytes serializes the
 * content of the first element returned by its tag lookup as UTF-8.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
namespace IronPdf.Extensions
{
	class XmlDocumentEditor
	{
		readonly XmlDocument document;
		/// <summary>
		/// Copies data into a fresh stream and rewinds it to the start so the reader begins at the
		/// first byte; a null array throws at data.Length.
		/// </summary>
		public XmlDocumentEditor(byte[] data)
		{
			MemoryStream memoryStreamDocument = new MemoryStream();
			memoryStreamDocument.Write(data, 0, data.Length);
			memoryStreamDocument.Seek(0, SeekOrigin.Begin);
			XmlReader reader = XmlReader.Create(memoryStreamDocument);
			
			document = new XmlDocument();
			// Must be set before Load so whitespace text is kept as nodes and written out again by
			// ToBytes.
			document.PreserveWhitespace = true;
			document.Load(reader);
		}
		
		/// <summary>
		/// Compares against every attribute's value, whatever the attribute's name, and returns
		/// true after the first match, so later matching elements get no child.
		/// </summary>
		public bool AddChildElement(string tagName, string attributeValue, string childName, string childText)
		{
			XmlNodeList nodes = document.GetElementsByTagName( tagName);
			foreach (XmlNode node in nodes)
			{
				XmlAttributeCollection attributes = node.Attributes;
				for (int i = 0; i < attributes.Count; ++ i)
				{
					XmlAttribute attribute = attributes[i];
					if (attributeValue.Equals(attribute.Value))
					{
						XmlNode child = document.CreateElement(childName);
						child.AppendChild( document.CreateTextNode(childText));
						node.AppendChild(child);
						return true;
					}
				}
			}
			return false;
		}

		public bool SetElementText(string namespaceUri, string localName, string text)
		{
			XmlNodeList nodes = document.GetElementsByTagName( localName, namespaceUri);
			// Returns false without touching the document when nothing matches.
			if (nodes.Count == 0)
				return false;
			for (int i = 0; i < nodes.Count; ++i)
			{
				XmlNode node = nodes[i];
				ReplaceContent(document, node, text);
			}
			return true;
		}
		
		public byte[] ToBytes()
		{
			using(MemoryStream stream = new MemoryStream())
			{
				byte[] prefix = new UTF8Encoding( false ).GetBytes("");
				stream.Write( prefix, 0, prefix.Length );
				XmlNodeList nodes = document.GetElementsByTagName("");
				// Passing false omits the UTF-8 byte-order mark.
				UTF8Encoding encoding = new UTF8Encoding( false );
				XmlWriterSettings settings = new XmlWriterSettings(){ Encoding = encoding };
				XmlWriter writer = XmlWriter.Create( stream, settings);
				// Writes only the children of the first match, not the element itself; if nothing
				// matched, nodes[0] is null and this throws.
				nodes[0].WriteContentTo( writer);
				// Flushing here pushes buffered writer output into the stream before the suffix is
				// appended.
				writer.Flush();
				byte[] suffix = new UTF8Encoding( false ).GetBytes("");
				stream.Write( suffix, 0, suffix.Length );
				stream.Flush();
				byte[] result = stream.ToArray();
			
				return result;
			}
		}
		
		/// <summary>
		/// Empties node by removing FirstChild until none is left, then adds one text node; owner
		/// should be the node's own document, or AppendChild throws.
		/// </summary>
		public bool ReplaceContent(XmlDocument owner, XmlNode node, string text)
		{
			if (node == null)
				return false;
			XmlNode child = null;
			while ((child = node.FirstChild) != null)
			{
				node.RemoveChild(child);
			}
			node.AppendChild( owner.CreateTextNode(text));
			return true;
		}
	}
}
