/*
 * Holds one XML namespace and fifty-one qualified names inside it, all built once when the class
 * is first touched. The static constructor first sets Namespace from a value returned by
 * qfmtyp.kpksvi. It then forms each NameN by adding another kpksvi value as the local name, so
 * every field shares that one namespace. XName objects are atomized, so callers can compare these
 * fields with element or attribute names by reference.
 */
using System.Xml.Linq;
namespace Iron.Pdf.Extensions;

internal static class XmlNameSet1
{
	/// <summary>
	/// Must be assigned before any NameN, because XNamespace + string throws ArgumentNullException
	/// when the namespace is null.
	/// </summary>
	public static readonly XNamespace Namespace;

	/// <summary>
	/// Each NameN pairs Namespace with one local name, and the number matches the order of
	/// assignment in the static constructor.
	/// </summary>
	public static readonly XName Name1;

	public static readonly XName Name2;

	public static readonly XName Name3;

	public static readonly XName Name4;

	public static readonly XName Name5;

	public static readonly XName Name6;

	public static readonly XName Name7;

	public static readonly XName Name8;

	public static readonly XName Name9;

	public static readonly XName Name10;

	public static readonly XName Name11;

	public static readonly XName Name12;

	public static readonly XName Name13;

	public static readonly XName Name14;

	public static readonly XName Name15;

	public static readonly XName Name16;

	public static readonly XName Name17;

	public static readonly XName Name18;

	public static readonly XName Name19;

	public static readonly XName Name20;

	public static readonly XName Name21;

	public static readonly XName Name22;

	public static readonly XName Name23;

	public static readonly XName Name24;

	public static readonly XName Name25;

	public static readonly XName Name26;

	public static readonly XName Name27;

	public static readonly XName Name28;

	public static readonly XName Name29;

	public static readonly XName Name30;

	public static readonly XName Name31;

	public static readonly XName Name32;

	public static readonly XName Name33;

	public static readonly XName Name34;

	public static readonly XName Name35;

	public static readonly XName Name36;

	public static readonly XName Name37;

	public static readonly XName Name38;

	public static readonly XName Name39;

	public static readonly XName Name40;

	public static readonly XName Name41;

	public static readonly XName Name42;

	public static readonly XName Name43;

	public static readonly XName Name44;

	public static readonly XName Name45;

	public static readonly XName Name46;

	public static readonly XName Name47;

	public static readonly XName Name48;

	public static readonly XName Name49;

	public static readonly XName Name50;

	public static readonly XName Name51;

	/// <summary>
	/// The runtime runs this once, before the first access to any field, even if several threads
	/// arrive at once. If any step throws, for example because a local name is not a valid XML
	/// name, every later access to this class throws TypeInitializationException.
	/// </summary>
	static XmlNameSet1()
	{
		// The returned string becomes an XNamespace through an implicit conversion, and equal
		// namespace strings yield the same XNamespace instance.
		Namespace = qfmtyp.kpksvi(699912);
		// XNamespace + string calls GetName, so Name1 is the expanded name made of Namespace and
		// the local name, and a repeated local name returns the same XName object.
		Name1 = Namespace + qfmtyp.kpksvi(700359);
		Name2 = Namespace + qfmtyp.kpksvi(700363);
		Name3 = Namespace + qfmtyp.kpksvi(700322);
		Name4 = Namespace + qfmtyp.kpksvi(700325);
		Name5 = Namespace + qfmtyp.kpksvi(700300);
		Name6 = Namespace + qfmtyp.kpksvi(700311);
		Name7 = Namespace + qfmtyp.kpksvi(700274);
		Name8 = Namespace + qfmtyp.kpksvi(700224);
		Name9 = Namespace + qfmtyp.kpksvi(700237);
		Name10 = Namespace + qfmtyp.kpksvi(700248);
		Name11 = Namespace + qfmtyp.kpksvi(700194);
		Name12 = Namespace + qfmtyp.kpksvi(700209);
		Name13 = Namespace + qfmtyp.kpksvi(700216);
		Name14 = Namespace + qfmtyp.kpksvi(700221);
		Name15 = Namespace + qfmtyp.kpksvi(700183);
		Name16 = Namespace + qfmtyp.kpksvi(700185);
		Name17 = Namespace + qfmtyp.kpksvi(699618);
		Name18 = Namespace + qfmtyp.kpksvi(699625);
		Name19 = Namespace + qfmtyp.kpksvi(699642);
		Name20 = Namespace + qfmtyp.kpksvi(699593);
		Name21 = Namespace + qfmtyp.kpksvi(699607);
		Name22 = Namespace + qfmtyp.kpksvi(699553);
		Name23 = Namespace + qfmtyp.kpksvi(699563);
		Name24 = Namespace + qfmtyp.kpksvi(699581);
		Name25 = Namespace + qfmtyp.kpksvi(699533);
		Name26 = Namespace + qfmtyp.kpksvi(699542);
		Name27 = Namespace + qfmtyp.kpksvi(699551);
		Name28 = Namespace + qfmtyp.kpksvi(699509);
		Name29 = Namespace + qfmtyp.kpksvi(699463);
		Name30 = Namespace + qfmtyp.kpksvi(699485);
		Name31 = Namespace + qfmtyp.kpksvi(699436);
		Name32 = Namespace + qfmtyp.kpksvi(699450);
		Name33 = Namespace + qfmtyp.kpksvi(699412);
		Name34 = Namespace + qfmtyp.kpksvi(699421);
		Name35 = Namespace + qfmtyp.kpksvi(699890);
		Name36 = Namespace + qfmtyp.kpksvi(699842);
		Name37 = Namespace + qfmtyp.kpksvi(699870);
		Name38 = Namespace + qfmtyp.kpksvi(699813);
		Name39 = Namespace + qfmtyp.kpksvi(699823);
		Name40 = Namespace + qfmtyp.kpksvi(699839);
		Name41 = Namespace + qfmtyp.kpksvi(699789);
		Name42 = Namespace + qfmtyp.kpksvi(699744);
		Name43 = Namespace + qfmtyp.kpksvi(699756);
		Name44 = Namespace + qfmtyp.kpksvi(699773);
		Name45 = Namespace + qfmtyp.kpksvi(699686);
		Name46 = Namespace + qfmtyp.kpksvi(699705);
		Name47 = Namespace + qfmtyp.kpksvi(699650);
		Name48 = Namespace + qfmtyp.kpksvi(699653);
		Name49 = Namespace + qfmtyp.kpksvi(699668);
		// Readonly statics can only be written here, so a new field needs both a declaration above
		// and an assignment in this constructor.
		Name50 = Namespace + qfmtyp.kpksvi(699082);
		Name51 = Namespace + qfmtyp.kpksvi(699092);
	}
}
