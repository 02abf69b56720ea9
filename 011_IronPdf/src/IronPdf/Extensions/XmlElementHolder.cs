/*
 * Copies a held XML element into whichever document the caller supplies.
 */
using System.Xml;

namespace IronPdf.Extensions
{
	internal sealed class XmlElementHolder
	{
		public XmlElementHolder()
		{
		}

		internal XmlElement GetXml(XmlDocument document)
		{
			// ImportNode returns a copy owned by the target document, so it can be appended there
			// while the held element stays with its own document.
			XmlElement result = document.ImportNode(this.element, fvedlp.igfdbs(1) != 0) as XmlElement;
			return result;
		}

		private string firstText;

		private string secondText;

		private XmlElement element;

		private XmlElement cachedElement = null;
	}
}
