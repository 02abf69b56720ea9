/*
 * Converts a RecordData to and from XML. Three optional integers and an optional duration are
 * stored as attributes of one element, and Content is stored as a child element. ReadXml changes
 * the RecordData passed to the constructor in place. WriteXml writes only the values that are set,
 * so null fields are left out of the output.
 */
using System.Xml;
namespace IronPdf.Extensions
{
	internal sealed class RecordDataSerializer : XmlSerializerBase, IXmlObjectSerializer
	{
		/// <summary>
		/// This is the same instance handed to the base class. ReadXml writes into it and WriteXml
		/// reads from it.
		/// </summary>
		private readonly RecordData _data;

		public RecordDataSerializer(RecordData data) : base(data) {
			this._data = data;
		}

		public void ReadXml(object source) {
			System.Xml.XmlReader reader = source as System.Xml.XmlReader;
			if ((reader == null)) {
				return;
			}
			while (reader.Read()) {
				if ((reader.NodeType != System.Xml.XmlNodeType.Element)) {
					continue;
				}
				if ((reader.Name == StringCipher.Decode(StringPool.Fetch("", 59617), Int32Constants.Value(452)))) {
					for (int i = 0; (i < reader.AttributeCount); i = (i + 1)) {
						reader.MoveToAttribute(i);
						if (this.IsIgnoredAttribute(reader)) {
							continue;
						}
						string name = reader.Name;
						if ((name == null)) {
							continue;
						}
						// Each integer goes through XmlConvert.ToInt32, which throws
						// FormatException on non-numeric text and OverflowException outside the
						// Int32 range. Either exception stops the read, and fields already
						// assigned keep their new values.
						if ((name == StringCipher.Decode(StringPool.Fetch("", 57483), Int32Constants.Value(1370)))) {
							this._data.FirstValue = System.Xml.XmlConvert.ToInt32(reader.Value);
						}
						else if ((name == StringCipher.Decode(StringPool.Fetch("", 63661), Int32Constants.Value(1371)))) {
							this._data.SecondValue = System.Xml.XmlConvert.ToInt32(reader.Value);
						}
						else if ((name == StringCipher.Decode(StringPool.Fetch("", 58020), Int32Constants.Value(1372)))) {
							this._data.ThirdValue = System.Xml.XmlConvert.ToInt32(reader.Value);
						}
						else if ((name == StringCipher.Decode(StringPool.Fetch("", 62559), Int32Constants.Value(1183)))) {
							// Durations use the XML Schema duration form, so ninety seconds is
							// "PT1M30S". A value such as "00:01:30" fails to parse.
							this._data.Duration = System.Xml.XmlConvert.ToTimeSpan(reader.Value);
						}
					}
				}
				else if ((reader.Name == StringCipher.Decode(StringPool.Fetch("", 61745), Int32Constants.Value(1373)))) {
					this._data.Content = this.ReadElementValue(reader);
				}
			}
		}

		public void WriteXml(object target) {
			System.Xml.XmlWriter writer = target as System.Xml.XmlWriter;
			if ((writer == null)) {
				return;
			}
			// Every attribute is written before the Content element, because XmlWriter refuses
			// attributes after content has started. A RecordData with all values null produces no
			// attributes.
			if ((this._data.FirstValue.HasValue)) {
				writer.WriteAttributeString(StringCipher.Decode(StringPool.Fetch("", 61920), Int32Constants.Value(744)), System.Xml.XmlConvert.ToString(this._data.FirstValue.Value));
			}
			if ((this._data.SecondValue.HasValue)) {
				writer.WriteAttributeString(StringCipher.Decode(StringPool.Fetch("", 58108), Int32Constants.Value(1374)), System.Xml.XmlConvert.ToString(this._data.SecondValue.Value));
			}
			if ((this._data.ThirdValue.HasValue)) {
				writer.WriteAttributeString(StringCipher.Decode(StringPool.Fetch("", 62700), Int32Constants.Value(1375)), System.Xml.XmlConvert.ToString(this._data.ThirdValue.Value));
			}
			if ((this._data.Duration.HasValue)) {
				writer.WriteAttributeString(StringCipher.Decode(StringPool.Fetch("", 59536), Int32Constants.Value(1376)), System.Xml.XmlConvert.ToString(this._data.Duration.Value));
			}
			// Empty Content is treated like null and produces no child element.
			if ((!StringHelper.IsNullOrEmpty(this._data.Content))) {
				writer.WriteElementString(StringCipher.Decode(StringPool.Fetch("", 59420), Int32Constants.Value(742)), this._data.Content);
			}
		}
	}
}
