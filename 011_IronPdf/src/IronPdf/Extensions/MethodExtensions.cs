/*
 * Two XML helpers: one wraps a wxevmj, picks a wrapper type for it and fills its fields from
 * attributes and element text read through an XmlReader; the other copies XML from a tree or a
 * string into UTF-16 bytes with no declaration or indenting, leaving out one named child of the
 * root along with its contents.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
	internal class wxevoa
	{
		private readonly wxevmj data;

		/// <summary>
		/// Tests the runtime type of value against five types in turn and wraps it in the type
		/// paired with the first match; any other value, including null, gives null.
		/// </summary>
		public static wxevov cfiwar(wxevmj value)
		{
			wxevml a = value as wxevml;
			if (a != null)
			{
				return new wxevnq(a);
			}
			wxevmm wxevmm = value as wxevmm;
			if (wxevmm != null)
			{
				return new wxevnr(wxevmm);
			}
			wxevmn wxevmn = value as wxevmn;
			if (wxevmn != null)
			{
				return new wxevns(wxevmn);
			}
			if (value is wxevmo)
			{
				return new wxevoc(value as wxevmo);
			}
			if (value is wxevmp)
			{
				return new wxevod(value as wxevmp);
			}
			return null;
		}

		public wxevoa(wxevmj source)
		{
			data = source;
		}

		/// <summary>
		/// Returns true only when the current attribute name matches one of two names: the first
		/// stores the value as text, the second parses it as a DateTimeOffset and keeps only its
		/// DateTime, dropping the offset. Any other name, or a null name, returns false and leaves
		/// data unchanged.
		/// </summary>
		public bool cfiwas(XmlReader reader)
		{
			string name = reader.Name;
			string text = name;
			if (text == null)
			{
				return false;
			}
			if (text == wxevyi.bawrqv(wxfbbi.ohecxb("Ă϶͡ӞՒ֘טم݆Ⴎॊ৒Ⴛې͑Ӵկ׫ں۽ޯ", 60862), wxfbbf.ohecwr(1140)))
			{
				data.wmjsrx = reader.Value;
				return true;
			}
			if (text == wxevyi.bawrqv(wxfbbi.ohecxb("ӜՊ֖גنݞߞform\0३৚ਐகౖഞํ๎Ҽդ׮ګ۾ࡰࡦ࣎", 61092), wxfbbf.ohecwr(1141)))
			{
				data.itjqge = XmlConvert.ToDateTimeOffset(reader.Value).DateTime;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Joins the run of text, CDATA and whitespace nodes after the element start, so
		/// &lt;a&gt;x&lt;![CDATA[y]]&gt;&lt;/a&gt; gives "xy". It stops at the first other node,
		/// such as a child element or the end tag, and leaves the reader there.
		/// </summary>
		public string cfiwat(XmlReader reader)
		{
			reader.MoveToElement();
			if (reader.NodeType == XmlNodeType.Element)
			{
				if (reader.IsEmptyElement)
				{
					return string.Empty;
				}
				if (!reader.Read())
				{
					throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("ÇׇՉؕو݄ݐߏߏӶ۰߄߼Ю൤๖Л۹݅ނᵾ๤௡", 60884), wxfbbf.ohecwr(1142)));
				}
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					return string.Empty;
				}
			}
			StringBuilder stringBuilder = new StringBuilder();
			while (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA || reader.NodeType == XmlNodeType.Whitespace || reader.NodeType == XmlNodeType.SignificantWhitespace)
			{
				stringBuilder.Append(reader.Value);
				if (!reader.Read())
				{
					break;
				}
			}
			return stringBuilder.ToString();
		}
	}
	internal sealed class wxevob
	{
		/// <summary>
		/// Instance state that persists from one CopyNode call to the next: while true, every node
		/// is dropped until an end tag with the skipped name arrives.
		/// </summary>
		private bool skipping;

		public wxevob()
		{
		}

		public byte[] ivfwim(XContainer container)
		{
			XmlReader xmlReader = container.CreateReader();
			try
			{
				return Serialize(xmlReader);
			}
			finally
			{
				if (xmlReader != null)
				{
					((IDisposable)xmlReader).Dispose();
				}
			}
		}

		/// <summary>
		/// The settings drop comments and processing instructions from the string before copying.
		/// </summary>
		public byte[] ivfwin(string xml)
		{
			XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
			xmlReaderSettings.IgnoreProcessingInstructions = true;
			xmlReaderSettings.IgnoreComments = true;
			XmlReader xmlReader = XmlReader.Create(new StringReader(xml), xmlReaderSettings);
			try
			{
				return Serialize(xmlReader);
			}
			finally
			{
				if (xmlReader != null)
				{
					((IDisposable)xmlReader).Dispose();
				}
			}
		}

		private byte[] Serialize(XmlReader reader)
		{
			MemoryStream memoryStream = new MemoryStream();
			XmlWriterSettings val = new XmlWriterSettings();
			val.Encoding = Encoding.Unicode;
			val.OmitXmlDeclaration = true;
			val.Indent = false;
			XmlWriter val2 = XmlWriter.Create(memoryStream, val);
			try
			{
				while (reader.Read())
				{
					CopyNode(reader, val2);
				}
			}
			finally
			{
				if (val2 != null)
				{
					((IDisposable)val2).Dispose();
				}
			}
			// The writer is disposed first so its buffered output reaches the stream before the
			// bytes are taken.
			return memoryStream.ToArray();
		}

		private void CopyNode(XmlReader reader, XmlWriter writer)
		{
			if (skipping)
			{
				if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == wxevyi.bawrqv(wxfbbi.ohecxb("Ԕӆല۾ोݜ࠶ව๐ᭌᷔἜਬѾӪৼܰڸޠऔҼ", 61445), wxfbbf.ohecwr(1143)))
				{
					skipping = false;
				}
				return;
			}
			switch (reader.NodeType)
			{
			case XmlNodeType.Element:
				// Depth 1 means a direct child of the root element.
				if (reader.Depth == 1 && reader.LocalName == wxevyi.bawrqv(wxfbbi.ohecxb("Ԕӆല۾ोݜ࠶ව๐ᭌᷔἜਬѾӪৼܰڸޠऔҼ", 61445), wxfbbf.ohecwr(1143)))
				{
					skipping = true;
					return;
				}
				writer.WriteStartElement(reader.Prefix, reader.LocalName, reader.NamespaceURI);
				writer.WriteAttributes(reader, true);
				// An empty element has no EndElement node, so it is closed here.
				if (reader.IsEmptyElement)
				{
					writer.WriteEndElement();
				}
				break;
			// Node types with no case, such as comments and insignificant whitespace, are not
			// copied.
			case XmlNodeType.Text:
				writer.WriteString(reader.Value);
				break;
			case XmlNodeType.SignificantWhitespace:
				writer.WriteWhitespace(reader.Value);
				break;
			case XmlNodeType.CDATA:
				writer.WriteCData(reader.Value);
				break;
			case XmlNodeType.EntityReference:
				writer.WriteEntityRef(reader.Name);
				break;
			case XmlNodeType.ProcessingInstruction:
				writer.WriteProcessingInstruction(reader.Name, reader.Value);
				break;
			case XmlNodeType.DocumentType:
				writer.WriteDocType(reader.Name, reader.GetAttribute(wxevyi.bawrqv(wxfbbi.ohecxb("ӐԖևءۜݒ࢚࠾पং೤❈ᡨ۪צԔӊѮ٨", 59294), wxfbbf.ohecwr(1144))), reader.GetAttribute(wxevyi.bawrqv(wxfbbi.ohecxb("֔քԜԔҞѦ६ਐ਌ஐ౾෌ฌ᡼ݤٮ֤԰", 59895), wxfbbf.ohecwr(1145))), reader.Value);
				break;
			case XmlNodeType.EndElement:
				// A full end tag keeps <a></a> from being shortened to <a/>.
				writer.WriteFullEndElement();
				break;
			}
		}
	}
}
