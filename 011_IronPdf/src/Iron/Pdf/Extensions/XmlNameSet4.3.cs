/*
 * Holds one XML namespace and six qualified names inside it, all built once in the static
 * constructor the first time the class is used.
 */
using System.Xml.Linq;
namespace Iron.Pdf.Extensions;

internal static class XmlNameSet4
{
	public static readonly XNamespace Namespace;

	public static readonly XName Name1;

	public static readonly XName Name2;

	public static readonly XName Name3;

	public static readonly XName Name4;

	public static readonly XName Name5;

	public static readonly XName Name6;

	static XmlNameSet4()
	{
		// Set first because each of the six names below is made by adding a local name to it, and
		// a null namespace would make that addition throw.
		Namespace = qfmtyp.kpksvi(699365);
		Name1 = Namespace + qfmtyp.kpksvi(699307);
		Name2 = Namespace + qfmtyp.kpksvi(699312);
		Name3 = Namespace + qfmtyp.kpksvi(699321);
		Name4 = Namespace + qfmtyp.kpksvi(699268);
		Name5 = Namespace + qfmtyp.kpksvi(699276);
		Name6 = Namespace + qfmtyp.kpksvi(699280);
	}
}
