/*
 * Five static classes each hold one fixed XML namespace and a set of fully qualified names in it,
 * for use with LINQ to XML. Each class builds its values once, in its static constructor. The
 * namespace comes from ntugge.mfalvn called with an integer key, and each name joins that
 * namespace with a local name fetched the same way. Because every field is static readonly, the
 * names cannot change after that first setup. They can be shared freely and compared with ==
 * against names read from parsed documents.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
namespace Iron.Pdf.Extensions
{
	/// <summary>
	/// Holds the largest group of names, Name1 through Name126, all in the same Namespace, so an
	/// element found under any of them belongs to that one namespace URI.
	/// </summary>
	internal static class MainXmlNames
	{
		/// <summary>
		/// Set first in the static constructor and reused by every Name field below, so all 126
		/// names share this one namespace object.
		/// </summary>
		public static readonly XNamespace Namespace;

		/// <summary>
		/// Each NameN is the namespace combined with one local name. XName values are atomized, so
		/// this field is the same instance as any other XName with the same namespace and local
		/// name, and reference equality works when matching elements or attributes.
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

		public static readonly XName Name52;

		public static readonly XName Name53;

		public static readonly XName Name54;

		public static readonly XName Name55;

		public static readonly XName Name56;

		public static readonly XName Name57;

		public static readonly XName Name58;

		public static readonly XName Name59;

		public static readonly XName Name60;

		public static readonly XName Name61;

		public static readonly XName Name62;

		public static readonly XName Name63;

		public static readonly XName Name64;

		public static readonly XName Name65;

		public static readonly XName Name66;

		public static readonly XName Name67;

		public static readonly XName Name68;

		public static readonly XName Name69;

		public static readonly XName Name70;

		public static readonly XName Name71;

		public static readonly XName Name72;

		public static readonly XName Name73;

		public static readonly XName Name74;

		public static readonly XName Name75;

		public static readonly XName Name76;

		public static readonly XName Name77;

		public static readonly XName Name78;

		public static readonly XName Name79;

		public static readonly XName Name80;

		public static readonly XName Name81;

		public static readonly XName Name82;

		public static readonly XName Name83;

		public static readonly XName Name84;

		public static readonly XName Name85;

		public static readonly XName Name86;

		public static readonly XName Name87;

		public static readonly XName Name88;

		public static readonly XName Name89;

		public static readonly XName Name90;

		public static readonly XName Name91;

		public static readonly XName Name92;

		public static readonly XName Name93;

		public static readonly XName Name94;

		public static readonly XName Name95;

		public static readonly XName Name96;

		public static readonly XName Name97;

		public static readonly XName Name98;

		public static readonly XName Name99;

		public static readonly XName Name100;

		public static readonly XName Name101;

		public static readonly XName Name102;

		public static readonly XName Name103;

		public static readonly XName Name104;

		public static readonly XName Name105;

		public static readonly XName Name106;

		public static readonly XName Name107;

		public static readonly XName Name108;

		public static readonly XName Name109;

		public static readonly XName Name110;

		public static readonly XName Name111;

		public static readonly XName Name112;

		public static readonly XName Name113;

		public static readonly XName Name114;

		public static readonly XName Name115;

		public static readonly XName Name116;

		public static readonly XName Name117;

		public static readonly XName Name118;

		public static readonly XName Name119;

		public static readonly XName Name120;

		public static readonly XName Name121;

		public static readonly XName Name122;

		public static readonly XName Name123;

		public static readonly XName Name124;

		public static readonly XName Name125;

		/// <summary>
		/// This is the last field. Adding a name means declaring a field here and assigning it in
		/// the static constructor, or it stays null.
		/// </summary>
		public static readonly XName Name126;

		/// <summary>
		/// The runtime runs this once per application domain, before the first use of any static
		/// member, and blocks other threads until it finishes. If any call in it throws, later
		/// access to the class fails with TypeInitializationException for the rest of the process.
		/// </summary>
		static MainXmlNames()
		{
			// Must come before every Name assignment. Static fields start out null, so a name
			// built before this line would combine with a null namespace instead of the intended
			// one.
			Namespace = (XNamespace)ntugge.mfalvn(749005);
			// The + operator on XNamespace and string produces the XName. The local name is
			// checked as a valid XML name at this point, and an invalid one throws here rather
			// than on first use. The integer is only a lookup key. Changing it changes which local
			// name the field holds, and any XML matched through it.
			Name1 = Namespace + ntugge.mfalvn(748856);
			Name2 = Namespace + ntugge.mfalvn(748836);
			Name3 = Namespace + ntugge.mfalvn(748846);
			Name4 = Namespace + ntugge.mfalvn(748883);
			Name5 = Namespace + ntugge.mfalvn(748876);
			Name6 = Namespace + ntugge.mfalvn(748917);
			Name7 = Namespace + ntugge.mfalvn(748927);
			Name8 = Namespace + ntugge.mfalvn(749200);
			Name9 = Namespace + ntugge.mfalvn(749212);
			Name10 = Namespace + ntugge.mfalvn(749190);
			Name11 = Namespace + ntugge.mfalvn(749232);
			Name12 = Namespace + ntugge.mfalvn(749241);
			Name13 = Namespace + ntugge.mfalvn(749226);
			Name14 = Namespace + ntugge.mfalvn(749272);
			Name15 = Namespace + ntugge.mfalvn(749252);
			Name16 = Namespace + ntugge.mfalvn(749260);
			Name17 = Namespace + ntugge.mfalvn(749256);
			Name18 = Namespace + ntugge.mfalvn(749297);
			Name19 = Namespace + ntugge.mfalvn(749117);
			Name20 = Namespace + ntugge.mfalvn(749100);
			Name21 = Namespace + ntugge.mfalvn(749140);
			Name22 = Namespace + ntugge.mfalvn(749136);
			Name23 = Namespace + ntugge.mfalvn(749146);
			Name24 = Namespace + ntugge.mfalvn(749130);
			Name25 = Namespace + ntugge.mfalvn(749171);
			Name26 = Namespace + ntugge.mfalvn(749169);
			Name27 = Namespace + ntugge.mfalvn(749176);
			Name28 = Namespace + ntugge.mfalvn(749156);
			Name29 = Namespace + ntugge.mfalvn(749451);
			Name30 = Namespace + ntugge.mfalvn(749495);
			Name31 = Namespace + ntugge.mfalvn(749490);
			Name32 = Namespace + ntugge.mfalvn(749529);
			Name33 = Namespace + ntugge.mfalvn(749513);
			Name34 = Namespace + ntugge.mfalvn(749559);
			Name35 = Namespace + ntugge.mfalvn(749552);
			Name36 = Namespace + ntugge.mfalvn(749562);
			Name37 = Namespace + ntugge.mfalvn(749332);
			Name38 = Namespace + ntugge.mfalvn(749330);
			Name39 = Namespace + ntugge.mfalvn(749340);
			Name40 = Namespace + ntugge.mfalvn(749336);
			Name41 = Namespace + ntugge.mfalvn(749321);
			Name42 = Namespace + ntugge.mfalvn(749362);
			Name43 = Namespace + ntugge.mfalvn(749369);
			Name44 = Namespace + ntugge.mfalvn(749396);
			Name45 = Namespace + ntugge.mfalvn(749381);
			Name46 = Namespace + ntugge.mfalvn(749389);
			Name47 = Namespace + ntugge.mfalvn(749428);
			Name48 = Namespace + ntugge.mfalvn(749408);
			Name49 = Namespace + ntugge.mfalvn(749416);
			// Keys are not in ascending order down the list. Each field's key is independent, so
			// reordering these lines does not change any field's value as long as each key stays
			// with its field.
			Name50 = Namespace + ntugge.mfalvn(745616);
			Name51 = Namespace + ntugge.mfalvn(745615);
			Name52 = Namespace + ntugge.mfalvn(745655);
			Name53 = Namespace + ntugge.mfalvn(745652);
			Name54 = Namespace + ntugge.mfalvn(745638);
			Name55 = Namespace + ntugge.mfalvn(745647);
			Name56 = Namespace + ntugge.mfalvn(745640);
			Name57 = Namespace + ntugge.mfalvn(745669);
			Name58 = Namespace + ntugge.mfalvn(745476);
			Name59 = Namespace + ntugge.mfalvn(745483);
			Name60 = Namespace + ntugge.mfalvn(745527);
			Name61 = Namespace + ntugge.mfalvn(745535);
			Name62 = Namespace + ntugge.mfalvn(745533);
			Name63 = Namespace + ntugge.mfalvn(745506);
			Name64 = Namespace + ntugge.mfalvn(745554);
			Name65 = Namespace + ntugge.mfalvn(745562);
			Name66 = Namespace + ntugge.mfalvn(745885);
			Name67 = Namespace + ntugge.mfalvn(745888);
			Name68 = Namespace + ntugge.mfalvn(745924);
			Name69 = Namespace + ntugge.mfalvn(745747);
			Name70 = Namespace + ntugge.mfalvn(745757);
			Name71 = Namespace + ntugge.mfalvn(745729);
			Name72 = Namespace + ntugge.mfalvn(745740);
			Name73 = Namespace + ntugge.mfalvn(745780);
			Name74 = Namespace + ntugge.mfalvn(745789);
			Name75 = Namespace + ntugge.mfalvn(745808);
			Name76 = Namespace + ntugge.mfalvn(745805);
			Name77 = Namespace + ntugge.mfalvn(745835);
			Name78 = Namespace + ntugge.mfalvn(746129);
			Name79 = Namespace + ntugge.mfalvn(746173);
			Name80 = Namespace + ntugge.mfalvn(746211);
			Name81 = Namespace + ntugge.mfalvn(746037);
			Name82 = Namespace + ntugge.mfalvn(746079);
			Name83 = Namespace + ntugge.mfalvn(746105);
			Name84 = Namespace + ntugge.mfalvn(746383);
			Name85 = Namespace + ntugge.mfalvn(746453);
			Name86 = Namespace + ntugge.mfalvn(746466);
			Name87 = Namespace + ntugge.mfalvn(746300);
			Name88 = Namespace + ntugge.mfalvn(746282);
			Name89 = Namespace + ntugge.mfalvn(746332);
			Name90 = Namespace + ntugge.mfalvn(746356);
			Name91 = Namespace + ntugge.mfalvn(746344);
			Name92 = Namespace + ntugge.mfalvn(746640);
			Name93 = Namespace + ntugge.mfalvn(746652);
			Name94 = Namespace + ntugge.mfalvn(746648);
			Name95 = Namespace + ntugge.mfalvn(746675);
			Name96 = Namespace + ntugge.mfalvn(746745);
			Name97 = Namespace + ntugge.mfalvn(746990);
			Name98 = Namespace + ntugge.mfalvn(747240);
			Name99 = Namespace + ntugge.mfalvn(747028);
			Name100 = Namespace + ntugge.mfalvn(747034);
			Name101 = Namespace + ntugge.mfalvn(747068);
			Name102 = Namespace + ntugge.mfalvn(747045);
			Name103 = Namespace + ntugge.mfalvn(747040);
			Name104 = Namespace + ntugge.mfalvn(747098);
			Name105 = Namespace + ntugge.mfalvn(747072);
			Name106 = Namespace + ntugge.mfalvn(747111);
			Name107 = Namespace + ntugge.mfalvn(747104);
			Name108 = Namespace + ntugge.mfalvn(747413);
			Name109 = Namespace + ntugge.mfalvn(747397);
			Name110 = Namespace + ntugge.mfalvn(747405);
			Name111 = Namespace + ntugge.mfalvn(747452);
			Name112 = Namespace + ntugge.mfalvn(747424);
			Name113 = Namespace + ntugge.mfalvn(747319);
			Name114 = Namespace + ntugge.mfalvn(747305);
			Name115 = Namespace + ntugge.mfalvn(747334);
			Name116 = Namespace + ntugge.mfalvn(747384);
			Name117 = Namespace + ntugge.mfalvn(751774);
			Name118 = Namespace + ntugge.mfalvn(751772);
			Name119 = Namespace + ntugge.mfalvn(751749);
			Name120 = Namespace + ntugge.mfalvn(751744);
			Name121 = Namespace + ntugge.mfalvn(751756);
			Name122 = Namespace + ntugge.mfalvn(751797);
			Name123 = Namespace + ntugge.mfalvn(751802);
			Name124 = Namespace + ntugge.mfalvn(751776);
			Name125 = Namespace + ntugge.mfalvn(751784);
			// The last assignment. After it returns, the class is fully initialized and every
			// field from Name1 to Name126 is non-null, provided the lookups succeeded.
			Name126 = Namespace + ntugge.mfalvn(751839);
		}
	}
	/// <summary>
	/// A separate namespace with five names, kept apart from MainXmlNames so that its names never
	/// compare equal to those of the main namespace, even where the local names match.
	/// </summary>
	internal static class SecondXmlNames
	{
		/// <summary>
		/// Independent of MainXmlNames.Namespace. Touching this class does not run the main class's
		/// constructor, and the reverse also holds.
		/// </summary>
		public static readonly XNamespace Namespace;

		public static readonly XName Name1;

		public static readonly XName Name2;

		public static readonly XName Name3;

		public static readonly XName Name4;

		public static readonly XName Name5;

		/// <summary>
		/// Follows the same pattern as the main class. The namespace is set first, then five names
		/// are built on it, and a failure in any lookup makes the whole class unusable.
		/// </summary>
		static SecondXmlNames()
		{
			// Must stay first for the same reason as in MainXmlNames. Name1 through Name5 read
			// this field as they are built.
			Namespace = (XNamespace)ntugge.mfalvn(751815);
			Name1 = Namespace + ntugge.mfalvn(751643);
			Name2 = Namespace + ntugge.mfalvn(751626);
			Name3 = Namespace + ntugge.mfalvn(751667);
			Name4 = Namespace + ntugge.mfalvn(751674);
			Name5 = Namespace + ntugge.mfalvn(751648);
		}
	}
	/// <summary>
	/// Holds a third namespace with four names. It is initialized lazily on first access, so code
	/// that never uses it never pays for its lookups.
	/// </summary>
	internal static class ThirdXmlNames
	{
		public static readonly XNamespace Namespace;

		public static readonly XName Name1;

		public static readonly XName Name2;

		public static readonly XName Name3;

		public static readonly XName Name4;

		/// <summary>
		/// Runs once and sets the namespace before the four names that depend on it.
		/// </summary>
		static ThirdXmlNames()
		{
			Namespace = (XNamespace)ntugge.mfalvn(751709);
			Name1 = Namespace + ntugge.mfalvn(752028);
			Name2 = Namespace + ntugge.mfalvn(752005);
			Name3 = Namespace + ntugge.mfalvn(752063);
			Name4 = Namespace + ntugge.mfalvn(752087);
		}
	}
	/// <summary>
	/// Holds a fourth namespace with three names, following the same pattern.
	/// </summary>
	internal static class FourthXmlNames
	{
		public static readonly XNamespace Namespace;

		public static readonly XName Name1;

		public static readonly XName Name2;

		public static readonly XName Name3;

		/// <summary>
		/// Order matters here too. Namespace is assigned first, then Name1 to Name3 combine it with
		/// their local names.
		/// </summary>
		static FourthXmlNames()
		{
			Namespace = (XNamespace)ntugge.mfalvn(752124);
			Name1 = Namespace + ntugge.mfalvn(751928);
			Name2 = Namespace + ntugge.mfalvn(751907);
			Name3 = Namespace + ntugge.mfalvn(751918);
		}
	}
	/// <summary>
	/// Holds the smallest group, a fifth namespace with two names.
	/// </summary>
	internal static class FifthXmlNames
	{
		public static readonly XNamespace Namespace;

		public static readonly XName Name1;

		public static readonly XName Name2;

		/// <summary>
		/// Builds the namespace and then both names. Like the other constructors, an exception here
		/// surfaces on every later access as TypeInitializationException.
		/// </summary>
		static FifthXmlNames()
		{
			Namespace = (XNamespace)ntugge.mfalvn(751953);
			Name1 = Namespace + ntugge.mfalvn(751977);
			// The final name in the document. Because Namespace was set on the line above, this
			// name and Name1 share the same namespace instance.
			Name2 = Namespace + ntugge.mfalvn(752276);
		}
	}
}
