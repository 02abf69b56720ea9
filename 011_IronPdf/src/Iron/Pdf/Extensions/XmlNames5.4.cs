/*
 * Holds one XML namespace and a single XName created from it.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames5
{
	public static readonly XNamespace Namespace = ofhnif.epudum(736421);

	public static readonly XName Name1 = Namespace + ofhnif.epudum(736504);
}
