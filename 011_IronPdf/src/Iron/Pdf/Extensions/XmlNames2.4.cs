/*
 * Holds a single XML namespace and one XName built from it.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames2
{
	public static readonly XNamespace Namespace = ofhnif.epudum(736610);

	public static readonly XName Name1 = Namespace + ofhnif.epudum(736697);
}
