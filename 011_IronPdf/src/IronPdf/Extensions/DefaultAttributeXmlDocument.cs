/*
 * An XmlDocument that creates default attributes, such as those a DTD supplies, as ordinary
 * attributes.
 */
using System.Xml;

namespace IronPdf.Extensions
{
	internal sealed class DefaultAttributeXmlDocument : XmlDocument
	{
		protected override XmlAttribute CreateDefaultAttribute(string prefix, string localName, string namespaceURI)
		{
			return CreateAttribute(prefix, localName, namespaceURI);
		}
	}
}
