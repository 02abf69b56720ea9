/*
 * Loads XML bytes into one whitespace-preserving DOM that the update methods edit in place.
 * GetContentBytes then serializes the children of the first Miscellaneous element as UTF-8 without
 * a byte order mark, so edits must come before that call to appear in its output.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Web;

namespace IronPdf.Extensions
{
    internal class XmlEncDocument
    {
        private XmlDocument doc;
        public XmlEncDocument(byte[] ar)
        {
            MemoryStream stream = new MemoryStream();
            stream.Write(ar, 0, ar.Length);
            // Writing leaves the position at the end; without rewinding, the reader would see no
            // content and Load would fail.
            stream.Seek(0, SeekOrigin.Begin);

            XmlReader r = XmlReader.Create(stream);

            doc = new XmlDocument();
            // Must be set before Load so whitespace nodes are kept.
            doc.PreserveWhitespace = true;
            doc.Load(r);
        }
		
		/// <summary>
		/// Stops at the first attribute, on any element with this tag name, whose value equals
		/// find, appending one new element that holds addtext; returns false when nothing matches.
		/// </summary>
		public bool UpdateXmlElement(string element, string find, string addelement, string addtext)
		{
            XmlAttributeCollection q;
            int i;
			XmlNodeList nl = doc.GetElementsByTagName(element);
			for (int y=0; y < nl.Count; y++)
			{
				XmlNode n = nl[y];
                q = n.Attributes;
                for (i = 0; i < q.Count; ++i)
                {
                    XmlNode attr = q[i];
                    if (find.Equals(attr.Value))
                    {
                        XmlNode child = doc.CreateElement(addelement);
                        n.AppendChild(child);
                        child.AppendChild(doc.CreateTextNode(addtext));
                        return true;
                    }
                }
			}
			return false;
		}

        public bool UpdateXmlElement(string find, string element, string addelement)
        {
            // This overload matches by local name and namespace URI, so find acts as the
            // namespace.
            XmlNodeList nl = doc.GetElementsByTagName(element, find);
            if (nl.Count == 0)
                return false;
            for (int y = 0; y < nl.Count; y++)
            {
                XmlNode n = nl[y];
                UpdateXmlNode(doc, n, addelement);
            }
            return true;
        }

        public byte[] GetContentBytes()
        {
            MemoryStream stream = null;
            try
            {
                byte[] buffer = new UTF8Encoding(false).GetBytes("");
                stream = new MemoryStream();
                stream.Write(buffer, 0, buffer.Length);

                XmlNodeList nl = doc.GetElementsByTagName("Miscellaneous");

                XmlWriterSettings ws = new XmlWriterSettings();
                ws.Encoding = new UTF8Encoding(false);

                XmlWriter w = XmlWriter.Create(stream, ws);
                // Writes only the children, not the element's own tag; with no Miscellaneous
                // element nl[0] is null and this throws.
                nl[0].WriteContentTo(w);
                w.Flush();

                buffer = new UTF8Encoding(false).GetBytes("");
                stream.Write(buffer, 0, buffer.Length);

                stream.Flush();
                return stream.ToArray();
            }
            finally
            {
                if (stream != null)
                    stream.Dispose();
            }
        }

        public bool UpdateXmlNode(XmlDocument doc, XmlNode ali, string sometext)
        {
            XmlNode parent = ali;
            if (parent == null)
                return false;
            XmlNode Child = null;
            // Clears every child before adding the text, so the node ends up with that text as its
            // only child; doc must own ali or AppendChild throws.
            while ((Child = ali.FirstChild) != null)
                ali.RemoveChild(Child);
            ali.AppendChild(doc.CreateTextNode(sometext));
            return true;
        }
    }
}
