/*
 * Loads XMP XML bytes into a DOM with whitespace preserved, lets callers replace the text of
 * matching elements or append a child under an element whose attribute has a given value, then
 * writes the changed packet back out. GetBytes wraps the children of the first rdf:Description
 * between xpacket header and footer lines, as UTF-8 without a byte order mark. The usual order is
 * to construct XmpUtil, apply updates, then call GetBytes. The same file defines a forwarding
 * Encoding that reports no preamble, a PDF/A identification schema, and a basic schema that
 * renders its own rdf:Description.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using System.Xml;

namespace IronPdf.Extensions
{
	#region Utility Classes

	/// <summary>
	/// Wraps an encoding and reports an empty preamble, so no byte order mark is written.
	/// </summary>
	internal sealed class EncodingWithoutPreamble : Encoding
	{
		/// <summary>
		/// Every call except GetPreamble is forwarded to this encoding.
		/// </summary>
		private readonly Encoding innerEncoding;

		public EncodingWithoutPreamble(Encoding encoding)
		{
			innerEncoding = encoding;
		}

		public override int GetByteCount(char[] chars, int index, int count)
		{
			return innerEncoding.GetByteCount(chars, index, count);
		}

		public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
		{
			return innerEncoding.GetBytes(chars, charIndex, charCount, bytes, byteIndex);
		}

		public override int GetCharCount(byte[] bytes, int index, int count)
		{
			return innerEncoding.GetCharCount(bytes, index, count);
		}

		public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
		{
			return innerEncoding.GetChars(bytes, byteIndex, byteCount, chars, charIndex);
		}

		public override Decoder GetDecoder()
		{
			return innerEncoding.GetDecoder();
		}

		public override Encoder GetEncoder()
		{
			return innerEncoding.GetEncoder();
		}

		public override int GetMaxByteCount(int charCount)
		{
			return innerEncoding.GetMaxByteCount(charCount);
		}

		public override int GetMaxCharCount(int byteCount)
		{
			return innerEncoding.GetMaxCharCount(byteCount);
		}

		/// <summary>
		/// Writers that ask the encoding for its preamble get zero bytes, so output starts directly
		/// with the content.
		/// </summary>
		public override byte[] GetPreamble()
		{
			return emptyPreamble;
		}

		public override int CodePage
		{
			get { return innerEncoding.CodePage; }
		}

		public override string EncodingName
		{
			get { return innerEncoding.EncodingName; }
		}

		public override string WebName
		{
			get { return innerEncoding.WebName; }
		}

		private static readonly byte[] emptyPreamble = new byte[0];
	}

	/// <summary>
	/// Miscellaneous convenience codes regarding XMP.     
	/// </summary>
	internal sealed class XmpUtil
	{
		/// <summary>
		/// Holds all edits until GetBytes serializes them.
		/// </summary>
		private readonly XmlDocument xmlDoc;

		public XmpUtil(Byte[] xmlBytes)
		{
			var xmlStream = new MemoryStream();
			xmlStream.Write(xmlBytes, 0, xmlBytes.Length);
			// Rewinds the stream so the reader starts at the first byte rather than at the end of
			// the written data.
			xmlStream.Seek(0, SeekOrigin.Begin);

			var reader = XmlReader.Create(xmlStream);

			// Whitespace is preserved so text that is not edited keeps its layout when written
			// back.
			xmlDoc = new XmlDocument { PreserveWhitespace = true };
			xmlDoc.Load(reader);
		}

		/// <summary>
		/// Appends a new element with the specified value to the first node of the given tag
		/// that has an attribute with the specified old value.     
		/// </summary>
		public bool UpdateOrCreateNode(String tag, String oldValue, String nameSpace, String newValue)
		{
			// Scans elements in document order and stops at the first attribute whose value equals
			// oldValue, so at most one element is added per call.
			var nodes = xmlDoc.GetElementsByTagName(tag);

			for (var i = 0; i < nodes.Count; i++)
			{
				var parentNode = nodes[i];
				var attrs = parentNode.Attributes;

				for (var k = 0; k < attrs.Count; k++)
				{
					var attr = attrs[k];

					if (oldValue.Equals(attr.Value))
					{
						// The new element's name is the nameSpace argument, and its only content
						// is newValue as text.
						var newTag = xmlDoc.CreateElement(nameSpace);
						parentNode.AppendChild(newTag);
						newTag.AppendChild(xmlDoc.CreateTextNode(newValue));

						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Updates xmp node, if it exists.     
		/// </summary>
		public bool UpdateNode(String tag, String nameSpace, String value)
		{
			// This overload takes the local name first and the namespace URI second.
			var nodes = xmlDoc.GetElementsByTagName(nameSpace, tag);

			if (nodes.Count == 0) return false;

			// The list is live, but Update only replaces children of each match, so the matched
			// elements stay in the list and indexing remains valid.
			for (var i = 0; i < nodes.Count; i++)
			{
				var node = nodes[i];
				Update(xmlDoc, node, value);
			}

			return true;
		}

		/// <summary>
		/// Returns xmp data with changes.     
		/// </summary>
		public Byte[] GetBytes()
		{
			MemoryStream stream = null;
			Byte[] bytes;
			try
			{
				var header = new UTF8Encoding(false).GetBytes(
					"<?xpacket begin=\"\" id=\"W5M0MpCehiHzreSzNTczkc9d\"?>\n");
				var footer = new UTF8Encoding(false).GetBytes("\n<?xpacket end=\"w\"?>");
				stream = new MemoryStream();
				stream.Write(header, 0, header.Length);

				// Requires at least one rdf:Description element, because list[0] is used without a
				// check.
				var list = xmlDoc.GetElementsByTagName("rdf:Description");
				var settings = new XmlWriterSettings();
				settings.Encoding = new UTF8Encoding(false);
				var writer = XmlWriter.Create(stream, settings);
				// WriteContentTo writes only the children, so the rdf:Description element and its
				// attributes are left out of the output.
				list[0].WriteContentTo(writer);
				writer.Flush();
				stream.Write(footer, 0, footer.Length);
				stream.Flush();
				bytes = stream.ToArray();
			}
			finally
			{
				if (stream != null)
					stream.Dispose();
			}

			return bytes;
		}

		/// <summary>
		/// Removes every child of the node, then adds one text node. For example, an element
		/// holding nested markup ends up holding just the value. Returns false only for a null
		/// node.
		/// </summary>
		public Boolean Update(XmlDocument doc, XmlNode node, String value)
		{
			if (node == null) return false;

			XmlNode currentChild = null;
			while ((currentChild = node.FirstChild) != null)
			{
				node.RemoveChild(currentChild);
			}

			node.AppendChild(doc.CreateTextNode(value));

			return true;
		}
	}

	#endregion Utility Classes

	#region Predefified XMP Schemas

	/// <summary>
	/// Represents PDF/A identification     
	/// </summary>
	internal sealed class XmpBasicPdfAId : XmpSchema
	{
		public const String PDFAID_CONFORMANCE = "pdfaid:conformance";
		public const String PDFAID_NAME = "pdfaid";
		public const String PDFAID_NAMESPACE = "http://www.aiim.org/pdfa/ns/id/";
		public const String PDFAID_PART = "pdfaid:part";

		/// <summary>
		/// Part defaults to "2" so the schema always has a part entry, and SetPart can override it.
		/// </summary>
		public XmpBasicPdfAId() : base("pdfaid")
		{
			SetPart("2");
		}

		public void SetConformance(String value)
		{
			this["pdfaid:conformance"] = value;
		}

		public void SetPart(String value)
		{
			this["pdfaid:part"] = value;
		}
	}

	#endregion Predefified XMP Schemas

	#region XMP Container Classes

	/// <summary>
	/// Represents basic XMP structure.     
	/// </summary>
	internal sealed class XmpBasicSchema : Xmp
	{
		public const String DEFAULT = "x-default";

		public XmpBasicSchema()
		{
		}

		/// <summary>
		/// Stores the escaped value under the "x-default" key.
		/// </summary>
		public XmpBasicSchema(String value)
		{
			Set(DEFAULT, value);
		}

		public void Set(String key, String value)
		{
			// The value passes through XmpSchema.Escape before it is stored.
			this[key] = XmpSchema.Escape(value);
		}

		public override String ToString()
		{
			var str = new StringBuilder();

			// The element uses an empty rdf:about and declares the dc namespace. Each key is then
			// appended through AppendProperty in the order of Keys.
			str.Append("<rdf:Description " +
					   "rdf:about=\"\" " +
					   "xmlns:dc=\"http://purl.org/dc/elements/1.1/\"" +
					   ">");

			foreach (String name in Keys)
				AppendProperty(str, name);

			str.Append("</rdf:Description>");

			return str.ToString();
		}
	}

	#endregion XMP Container Classes
}
