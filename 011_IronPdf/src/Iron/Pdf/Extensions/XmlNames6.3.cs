/*
 * Holds one XML namespace and eleven XName values in it, each combined with that namespace once
 * when the type initializes.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames6
{
	/// <summary>
	/// Must precede the names: static initializers run top to bottom, so a later position would
	/// leave it null when they are built.
	/// </summary>
	public static readonly XNamespace Namespace = ofhnif.epudum(736487);

	/// <summary>
	/// Each + returns an atomized XName, so code can compare these fields against parsed names with
	/// == rather than string checks.
	/// </summary>
	public static readonly XName Name1 = Namespace + ofhnif.epudum(737042);

	public static readonly XName Name2 = Namespace + ofhnif.epudum(737026);

	public static readonly XName Name3 = Namespace + ofhnif.epudum(737031);

	public static readonly XName Name4 = Namespace + ofhnif.epudum(737137);

	public static readonly XName Name5 = Namespace + ofhnif.epudum(737126);

	public static readonly XName Name6 = Namespace + ofhnif.epudum(737129);

	public static readonly XName Name7 = Namespace + ofhnif.epudum(737113);

	public static readonly XName Name8 = Namespace + ofhnif.epudum(737116);

	public static readonly XName Name9 = Namespace + ofhnif.epudum(737089);

	public static readonly XName Name10 = Namespace + ofhnif.epudum(737200);

	public static readonly XName Name11 = Namespace + ofhnif.epudum(737205);
}
