/*
 * Holds one XML namespace and six names in it as static readonly XName fields, built once, in
 * textual order, when the type initializes.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames4
{
	/// <summary>
	/// Declared first so it is already set when the names below use it.
	/// </summary>
	public static readonly XNamespace Namespace = ofhnif.epudum(736708);

	public static readonly XName Name1 = Namespace + ofhnif.epudum(736264);

	public static readonly XName Name2 = Namespace + ofhnif.epudum(736381);

	public static readonly XName Name3 = Namespace + ofhnif.epudum(736356);

	public static readonly XName Name4 = Namespace + ofhnif.epudum(736344);

	public static readonly XName Name5 = Namespace + ofhnif.epudum(736434);

	public static readonly XName Name6 = Namespace + ofhnif.epudum(736438);
}
