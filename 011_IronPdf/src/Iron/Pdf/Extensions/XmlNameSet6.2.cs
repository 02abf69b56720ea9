/*
 * Holds one XML namespace and eleven qualified names inside it, built once when the class is first
 * used. The namespace comes from a qfmtyp.kpksvi value, and each name adds another such value as
 * its local name.
 */
using System.Xml.Linq;
namespace Iron.Pdf.Extensions;

internal static class XmlNameSet6
{
	public static readonly XNamespace Namespace;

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

	/// <summary>
	/// Runs once before the first field access, and an exception here leaves the class unusable
	/// through TypeInitializationException.
	/// </summary>
	static XmlNameSet6()
	{
		// Must come before the eleven name assignments, which each combine this namespace with a
		// local name.
		Namespace = qfmtyp.kpksvi(699183);
		Name1 = Namespace + qfmtyp.kpksvi(698561);
		Name2 = Namespace + qfmtyp.kpksvi(698570);
		Name3 = Namespace + qfmtyp.kpksvi(698569);
		Name4 = Namespace + qfmtyp.kpksvi(698581);
		Name5 = Namespace + qfmtyp.kpksvi(698591);
		Name6 = Namespace + qfmtyp.kpksvi(698528);
		Name7 = Namespace + qfmtyp.kpksvi(698558);
		Name8 = Namespace + qfmtyp.kpksvi(698499);
		Name9 = Namespace + qfmtyp.kpksvi(698502);
		Name10 = Namespace + qfmtyp.kpksvi(698525);
		// The last assignment, so Name11 is ready only once every earlier name has been built
		// without error.
		Name11 = Namespace + qfmtyp.kpksvi(698434);
	}
}
