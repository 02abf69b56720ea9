/*
 * Keeps one XML namespace and fifty-one names inside it as static readonly XName fields, so the
 * namespace and local strings are fetched from ofhnif.epudum and combined only once, when the type
 * is initialized. The fields are set in the order they appear and cannot be reassigned afterwards.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Static and internal: it has no instances, and only this assembly can read the names.
/// </summary>
internal static class XmlNames1
{
	/// <summary>
	/// Must stay the first field: static initializers run top to bottom, so any name declared above
	/// it would be combined with a null namespace.
	/// </summary>
	public static readonly XNamespace Namespace = ofhnif.epudum(733278);

	/// <summary>
	/// Namespace + local name goes through XNamespace.GetName, which returns an atomized XName, so
	/// fields built from equal namespace and local strings are the same object and compare with ==.
	/// If any epudum call throws, the type fails with TypeInitializationException and none of these
	/// fields can be read.
	/// </summary>
	public static readonly XName Name1 = Namespace + ofhnif.epudum(733324);

	public static readonly XName Name2 = Namespace + ofhnif.epudum(733437);

	public static readonly XName Name3 = Namespace + ofhnif.epudum(733414);

	public static readonly XName Name4 = Namespace + ofhnif.epudum(733405);

	public static readonly XName Name5 = Namespace + ofhnif.epudum(733387);

	public static readonly XName Name6 = Namespace + ofhnif.epudum(733388);

	public static readonly XName Name7 = Namespace + ofhnif.epudum(733995);

	public static readonly XName Name8 = Namespace + ofhnif.epudum(733997);

	public static readonly XName Name9 = Namespace + ofhnif.epudum(733972);

	public static readonly XName Name10 = Namespace + ofhnif.epudum(733964);

	public static readonly XName Name11 = Namespace + ofhnif.epudum(734070);

	public static readonly XName Name12 = Namespace + ofhnif.epudum(734053);

	public static readonly XName Name13 = Namespace + ofhnif.epudum(734062);

	public static readonly XName Name14 = Namespace + ofhnif.epudum(734033);

	public static readonly XName Name15 = Namespace + ofhnif.epudum(734042);

	public static readonly XName Name16 = Namespace + ofhnif.epudum(734044);

	public static readonly XName Name17 = Namespace + ofhnif.epudum(734023);

	public static readonly XName Name18 = Namespace + ofhnif.epudum(734112);

	public static readonly XName Name19 = Namespace + ofhnif.epudum(734096);

	public static readonly XName Name20 = Namespace + ofhnif.epudum(734104);

	public static readonly XName Name21 = Namespace + ofhnif.epudum(734092);

	public static readonly XName Name22 = Namespace + ofhnif.epudum(734180);

	public static readonly XName Name23 = Namespace + ofhnif.epudum(734190);

	public static readonly XName Name24 = Namespace + ofhnif.epudum(734168);

	public static readonly XName Name25 = Namespace + ofhnif.epudum(734152);

	/// <summary>
	/// Field order need not follow the numbers passed in: Name25 uses 734152 while Name26 uses
	/// 733747, so a new name can be appended anywhere after Namespace.
	/// </summary>
	public static readonly XName Name26 = Namespace + ofhnif.epudum(733747);

	public static readonly XName Name27 = Namespace + ofhnif.epudum(733751);

	public static readonly XName Name28 = Namespace + ofhnif.epudum(733758);

	public static readonly XName Name29 = Namespace + ofhnif.epudum(733734);

	public static readonly XName Name30 = Namespace + ofhnif.epudum(733726);

	public static readonly XName Name31 = Namespace + ofhnif.epudum(733704);

	public static readonly XName Name32 = Namespace + ofhnif.epudum(733814);

	public static readonly XName Name33 = Namespace + ofhnif.epudum(733823);

	public static readonly XName Name34 = Namespace + ofhnif.epudum(733792);

	public static readonly XName Name35 = Namespace + ofhnif.epudum(733776);

	public static readonly XName Name36 = Namespace + ofhnif.epudum(733789);

	public static readonly XName Name37 = Namespace + ofhnif.epudum(733878);

	public static readonly XName Name38 = Namespace + ofhnif.epudum(733859);

	public static readonly XName Name39 = Namespace + ofhnif.epudum(733861);

	public static readonly XName Name40 = Namespace + ofhnif.epudum(733871);

	public static readonly XName Name41 = Namespace + ofhnif.epudum(733846);

	public static readonly XName Name42 = Namespace + ofhnif.epudum(733854);

	public static readonly XName Name43 = Namespace + ofhnif.epudum(733936);

	public static readonly XName Name44 = Namespace + ofhnif.epudum(733933);

	public static readonly XName Name45 = Namespace + ofhnif.epudum(733914);

	public static readonly XName Name46 = Namespace + ofhnif.epudum(733895);

	public static readonly XName Name47 = Namespace + ofhnif.epudum(736575);

	public static readonly XName Name48 = Namespace + ofhnif.epudum(736544);

	public static readonly XName Name49 = Namespace + ofhnif.epudum(736555);

	public static readonly XName Name50 = Namespace + ofhnif.epudum(736512);

	/// <summary>
	/// A field's C# name has no effect on the XML name it holds; only the epudum argument and
	/// Namespace decide it.
	/// </summary>
	public static readonly XName Name51 = Namespace + ofhnif.epudum(736521);
}
