/*
 * Converts a FlagData to and from XML. ReadXml scans a reader and fills the FlagData given to the
 * constructor in place. WriteXml writes that same object's Label and Flag as attributes, then its
 * Content as a child element. Values that are null or empty are left out of the output.
 */
using System.Xml;
namespace IronPdf.Extensions
{
	internal sealed class FlagDataSerializer : XmlSerializerBase, IXmlObjectSerializer
	{
		private readonly FlagData _data;

		public FlagDataSerializer(FlagData data) : base(data) {
			this._data = data;
		}

		/// <summary>
		/// Keeps reading to the end of the input, so one call uses up every remaining node. Input
		/// that is not an XmlReader is ignored without error.
		/// </summary>
		public void ReadXml(object source) {
			System.Xml.XmlReader reader = source as System.Xml.XmlReader;
			if ((reader == null)) {
				return;
			}
			while (reader.Read()) {
				if ((reader.NodeType != System.Xml.XmlNodeType.Element)) {
					continue;
				}
				if ((reader.Name == StringCipher.Decode(StringPool.Fetch("", 59573), Int32Constants.Value(1408)))) {
					for (int i = 0; (i < reader.AttributeCount); i = (i + 1)) {
						reader.MoveToAttribute(i);
						if (this.IsIgnoredAttribute(reader)) {
							continue;
						}
						string name = reader.Name;
						if ((name == null)) {
							continue;
						}
						// Two attribute names both set Flag, so when both are present the later
						// one in attribute order wins. XmlConvert.ToBoolean accepts true, false, 1
						// or 0 and throws FormatException on anything else.
						if ((name == StringCipher.Decode(StringPool.Fetch("", 58007), Int32Constants.Value(1409)))) {
							this._data.Flag = System.Xml.XmlConvert.ToBoolean(reader.Value);
						}
						else if ((name == StringCipher.Decode(StringPool.Fetch("", 62399), Int32Constants.Value(1410)))) {
							this._data.Flag = System.Xml.XmlConvert.ToBoolean(reader.Value);
						}
						else if ((name == StringCipher.Decode(StringPool.Fetch("", 58469), Int32Constants.Value(1411)))) {
							this._data.Label = reader.Value;
						}
					}
				}
				else if ((reader.Name == StringCipher.Decode(StringPool.Fetch("", 63598), Int32Constants.Value(1412)))) {
					this._data.Content = this.ReadElementValue(reader);
				}
			}
		}

		public void WriteXml(object target) {
			System.Xml.XmlWriter writer = target as System.Xml.XmlWriter;
			if ((writer == null)) {
				return;
			}
			// The caller must already have opened the enclosing element. Attributes must come
			// before WriteElementString, because XmlWriter refuses attributes once element content
			// has started.
			if ((!StringHelper.IsNullOrEmpty(this._data.Label))) {
				writer.WriteAttributeString(StringCipher.Decode(StringPool.Fetch("", 62926), Int32Constants.Value(1413)), this._data.Label);
			}
			// A null Flag writes nothing, and true is written as "true".
			if ((this._data.Flag.HasValue)) {
				writer.WriteAttributeString(StringCipher.Decode(StringPool.Fetch("", 62767), Int32Constants.Value(1414)), System.Xml.XmlConvert.ToString(this._data.Flag.Value));
			}
			if ((!StringHelper.IsNullOrEmpty(this._data.Content))) {
				writer.WriteElementString(StringCipher.Decode(StringPool.Fetch("", 60424), Int32Constants.Value(767)), this._data.Content);
			}
		}
	}
}
