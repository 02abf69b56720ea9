/*
 * Holds one XML namespace and a single qualified name inside it, both set once on first use.
 */
using System.Xml.Linq;
namespace Iron.Pdf.Extensions;

internal static class XmlNameSet2
{
	public static readonly XNamespace Namespace;

	public static readonly XName Name1;

	static XmlNameSet2()
	{
		Namespace = qfmtyp.kpksvi(699040);
		Name1 = Namespace + qfmtyp.kpksvi(699031);
	}
}
