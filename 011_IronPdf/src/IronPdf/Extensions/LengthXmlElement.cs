/*
 * Holds an identifier and a positive integer length and converts them to and from an XML element.
 * LoadXml reads the identifier and an optional namespaced child holding the length, while GetXml
 * builds a fresh element from the same two values. Lengths loaded from XML pass through the Length
 * setter, so they get the same check as lengths set by callers.
 */
using System;
using System.Xml;

namespace IronPdf.Extensions
{
	internal sealed class LengthXmlElement
	{
		public int Length
		{
			set
			{
				// Rejects any value not greater than the fvedlp.igfdbs(0) result, so invalid
				// lengths from callers and from LoadXml fail alike.
				if (value <= fvedlp.igfdbs(0))
				{
					throw new ArgumentOutOfRangeException(fvduom.dmaamn(fvdvhf.lgbvvv(fvedlo.igfdbp(62345), fvedlp.igfdbs(732))));
				}
				this.length = value;
				// Drops the element remembered by LoadXml, because it no longer matches the new
				// length.
				this.cachedXml = null;
			}
		}

		public string Identifier
		{
			get
			{
				return this.identifier;
			}
		}

		internal XmlElement GetXml(XmlDocument document)
		{
			XmlElement result = document.CreateElement(fvdvhf.lgbvvv(fvedlo.igfdbp(62251), fvedlp.igfdbs(733)), fvdvhf.lgbvvv(fvedlo.igfdbp(62234), fvedlp.igfdbs(734)));
			if (!string.IsNullOrEmpty(this.identifier))
			{
				result.SetAttribute(fvdvhf.lgbvvv(fvedlo.igfdbp(62142), fvedlp.igfdbs(735)), this.identifier);
			}
			// The length child is written only when a valid length is present, so an unset length
			// yields an element carrying just the identifier.
			if (this.length > fvedlp.igfdbs(0))
			{
				XmlElement lengthElement = document.CreateElement(fvdvhf.lgbvvv(fvedlo.igfdbp(62106), fvedlp.igfdbs(736)), fvdvhf.lgbvvv(fvedlo.igfdbp(62234), fvedlp.igfdbs(734)));
				lengthElement.AppendChild(document.CreateTextNode(this.length.ToString()));
				result.AppendChild(lengthElement);
			}
			return result;
		}

		public void LoadXml(XmlElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(62060), fvedlp.igfdbs(737)));
			}
			XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(element.OwnerDocument.NameTable);
			this.identifier = fvdurc.abekjz(element, fvdvhf.lgbvvv(fvedlo.igfdbp(61986), fvedlp.igfdbs(739)), fvdvhf.lgbvvv(fvedlo.igfdbp(62014), fvedlp.igfdbs(740)));
			xmlNamespaceManager.AddNamespace(fvdvhf.lgbvvv(fvedlo.igfdbp(61858), fvedlp.igfdbs(741)), fvdvhf.lgbvvv(fvedlo.igfdbp(62014), fvedlp.igfdbs(740)));
			XmlNode xmlNode = element.SelectSingleNode(fvdvhf.lgbvvv(fvedlo.igfdbp(62076), fvedlp.igfdbs(738)), xmlNamespaceManager);
			if (xmlNode != null)
			{
				// A null format provider means the current culture is used; non-numeric text
				// throws FormatException, and out-of-range values throw from the Length setter.
				Length = Convert.ToInt32(fvdurc.abekkj(xmlNode.InnerText), null);
			}
			// Stored only after Length is assigned, because the setter clears cachedXml.
			this.cachedXml = element;
		}

		private XmlElement cachedXml;

		private int length;

		private string identifier;
	}
}
