/*
 * XML document that builds attributes defaulted by a DTD or schema as ordinary attributes, via
 * CreateAttribute.
 */
using System.Xml;

internal sealed class DefaultAttributeXmlDocument : XmlDocument
{
    protected override XmlAttribute CreateDefaultAttribute(string prefix, string localName, string namespaceURI)
    {
        return CreateAttribute(prefix, localName, namespaceURI);
    }
}
