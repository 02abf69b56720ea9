/*
 * Holds one XML namespace and three qualified names inside it, all set once by the static
 * constructor from values that qfmtyp.kpksvi returns.
 */
using System.Xml.Linq;
namespace Iron.Pdf.Extensions;

internal static class XmlNameSet3
{
	public static readonly XNamespace Namespace;

	public static readonly XName Name1;

	public static readonly XName Name2;

	public static readonly XName Name3;

	static XmlNameSet3()
	{
		Namespace = qfmtyp.kpksvi(698978);
		Name1 = Namespace + qfmtyp.kpksvi(698937);
		Name2 = Namespace + qfmtyp.kpksvi(698898);
		Name3 = Namespace + qfmtyp.kpksvi(699362);
	}
}
