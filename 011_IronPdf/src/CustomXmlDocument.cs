/*
 * An XML document that turns attributes supplied as defaults, not written in the input, into
 * ordinary attributes by building them through CreateAttribute.
 */
#nullable disable
using System.Xml;

internal sealed class CustomXmlDocument : XmlDocument
{
  protected override XmlAttribute CreateDefaultAttribute(
    string prefix,
    string localName,
    string namespaceUri)
  {
    return CreateAttribute(prefix, localName, namespaceUri);
  }

  public CustomXmlDocument()
  {
  }
}
