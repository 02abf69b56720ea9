/*
 * Wraps an XDeclaration as an XML declaration node, exposing its version read-only and passing
 * encoding and standalone reads and writes straight through to the wrapped object.
 */
using System.Xml.Linq;


[  EncodingAttribute( 0),
  StandaloneAttribute( 1)]
internal partial class XmlDeclarationWrapper : XmlNodeBase, IXmlDeclarationPart, IXmlWritable
{
	internal XDeclaration Declaration {get{	return declaration;	}}

	public XmlDeclarationWrapper(XDeclaration xmlDeclaration):base( null)
	{
		declaration = xmlDeclaration; 
	}

	public string Version {get{	return Declaration.Version;	}}

	public string Encoding 
	{
		get{	return Declaration.Encoding;	}

		set
		{
			Declaration.Encoding =  value;
		}
	}

	
	public string Standalone 
	{
		get{	return Declaration.Standalone;	}

		set{	Declaration.Standalone = value;	}
	}
}
