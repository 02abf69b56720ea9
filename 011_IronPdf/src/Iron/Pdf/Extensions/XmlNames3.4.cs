/*
 * Holds one XML namespace and three XName values in it, each created once when the type
 * initializes.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames3
{
	public static readonly XNamespace Namespace = ofhnif.epudum(736678);

	public static readonly XName Name1 = Namespace + ofhnif.epudum(736741);

	public static readonly XName Name2 = Namespace + ofhnif.epudum(736751);

	public static readonly XName Name3 = Namespace + ofhnif.epudum(736726);
}
