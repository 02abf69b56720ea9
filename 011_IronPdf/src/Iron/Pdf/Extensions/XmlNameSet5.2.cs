/*
 * Holds one XML namespace and one qualified name inside it, both set once when the class is first
 * used.
 */
using System.Xml.Linq;
namespace Iron.Pdf.Extensions;

internal static class XmlNameSet5
{
	public static readonly XNamespace Namespace;

	public static readonly XName Name1;

	static XmlNameSet5()
	{
		Namespace = qfmtyp.kpksvi(699233);
		Name1 = Namespace + qfmtyp.kpksvi(699221);
	}
}
