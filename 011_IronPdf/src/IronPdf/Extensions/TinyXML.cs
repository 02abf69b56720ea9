/*
 * Loads XML from a byte array into an in-memory XmlDocument and edits it in place. AddChildElement
 * finds the first element, in document order, with the given tag that has any attribute equal to
 * the given value, and appends a new child element holding text. The namespace overload of
 * SetNodeText calls the node overload for every matching element. That overload removes all
 * existing children and appends one text node. Each method returns whether anything matched.
 */
using System;
using System.Xml;
namespace IronPdf.Extensions
{
	internal sealed class TinyXml
	{
		private readonly XmlDocument xmldoc;
		public TinyXml(byte[] stream)
		{
			var memstream = new System.IO.MemoryStream();
			memstream.Write(stream, 0, stream.Length);
			memstream.Seek(0, System.IO.SeekOrigin.Begin);
			XmlReader reader = XmlReader.Create(memstream);
			xmldoc = new XmlDocument();
			xmldoc.Load(reader);
			// Set after Load, so it does not change how the bytes were parsed.
			xmldoc.PreserveWhitespace = true;
		}

		public bool AddChildElement(string elementName, string attributeValue, string childName, string childText)
		{
			XmlNodeList nodelist = xmldoc.GetElementsByTagName(elementName);
			for (int i = 0; i < nodelist.Count; ++i)
			{
				XmlNode node = nodelist[i];

				XmlAttributeCollection attrlist = node.Attributes;
				for (int attr = 0; attr < attrlist.Count; ++attr)
				{
					XmlAttribute attrnode = attrlist[attr];
					// Ordinal, case-sensitive comparison; a null attributeValue throws here.
					if (attributeValue.Equals(attrnode.Value) == false)
						continue;
					XmlNode child = xmldoc.CreateElement(childName);
					node.AppendChild(child);
					child.AppendChild(xmldoc.CreateTextNode(childText));
					// Returns at the first match, so later matching elements get no child.
					return true;
				}
			}
			return false;
		}

		public bool SetNodeText(string namespaceUri, string localName, string childdata)
		{
			XmlNodeList nodelist = xmldoc.GetElementsByTagName(localName, namespaceUri);
			// No match leaves the document untouched and reports false.
			if (nodelist.Count == 0)
				return false;
			for (int i = 0; i < nodelist.Count; ++i)
			{
				XmlNode node = nodelist[i];
				SetNodeText(xmldoc, node, childdata);
			}
			return true;
		}

		public bool SetNodeText(XmlDocument doc, XmlNode node, string childdata)
		{
			// The body runs at most once, so this loop works as a null check: false only when node
			// is null.
			for (; node != null;)
			{
				XmlNode child = node.FirstChild;
				// Repeats until FirstChild is null, clearing every child node but leaving
				// attributes.
				while ((child = node.FirstChild) != null)
					node.RemoveChild(child);
				node.AppendChild(doc.CreateTextNode(childdata));
				return true;
			}
			return false;
		}
	} //class TinyXML
}
