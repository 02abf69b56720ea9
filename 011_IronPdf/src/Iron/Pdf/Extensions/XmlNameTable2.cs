/*
 * Holds 51 LINQ to XML names that share a namespace of their own. Each name is built once in the
 * static constructor by joining Namespace with a local name returned by ffqpte.aciswh for a fixed
 * key, and after that the names are only read. The first access to any field builds all 51 at
 * once, and atomization makes == against an element's Name a reference test.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
	/// <summary>
	/// The class is internal and static, with no instances. Its only state is its static readonly
	/// fields, and the runtime runs its constructor at most once.
	/// </summary>
	internal static class XmlNameTable2
	{
		/// <summary>
		/// Every NameNN field in this class carries this namespace. A name here never matches an
		/// element in another namespace, even when the local names are the same.
		/// </summary>
		public static readonly XNamespace Namespace;

		/// <summary>
		/// The two-digit suffix is only a position in the table and says nothing about the local
		/// name it holds.
		/// </summary>
		public static readonly XName Name01;

		public static readonly XName Name02;

		public static readonly XName Name03;

		public static readonly XName Name04;

		public static readonly XName Name05;

		public static readonly XName Name06;

		public static readonly XName Name07;

		public static readonly XName Name08;

		public static readonly XName Name09;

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
		/// Because the constructor is explicit, it runs right before the first field access. If it
		/// throws, every later access fails with TypeInitializationException.
		/// </summary>
		static XmlNameTable2()
		{
			// This must be set before the names below, because each of them is formed as Namespace
			// plus a local name.
			Namespace = ffqpte.aciswh(754910);
			// The keys below do not rise steadily: Name02 uses 754969, which is lower than
			// Name01's 754973. Each value depends only on its own key.
			Name01 = Namespace + ffqpte.aciswh(754973);
			Name02 = Namespace + ffqpte.aciswh(754969);
			Name03 = Namespace + ffqpte.aciswh(754986);
			Name04 = Namespace + ffqpte.aciswh(754981);
			Name05 = Namespace + ffqpte.aciswh(755003);
			Name06 = Namespace + ffqpte.aciswh(754994);
			Name07 = Namespace + ffqpte.aciswh(755011);
			Name08 = Namespace + ffqpte.aciswh(755037);
			Name09 = Namespace + ffqpte.aciswh(755054);
			Name10 = Namespace + ffqpte.aciswh(755063);
			Name11 = Namespace + ffqpte.aciswh(755083);
			Name12 = Namespace + ffqpte.aciswh(755077);
			Name13 = Namespace + ffqpte.aciswh(755096);
			Name14 = Namespace + ffqpte.aciswh(755115);
			Name15 = Namespace + ffqpte.aciswh(755106);
			Name16 = Namespace + ffqpte.aciswh(755141);
			Name17 = Namespace + ffqpte.aciswh(755158);
			Name18 = Namespace + ffqpte.aciswh(755181);
			Name19 = Namespace + ffqpte.aciswh(755171);
			Name20 = Namespace + ffqpte.aciswh(755191);
			Name21 = Namespace + ffqpte.aciswh(756237);
			Name22 = Namespace + ffqpte.aciswh(756243);
			Name23 = Namespace + ffqpte.aciswh(756269);
			Name24 = Namespace + ffqpte.aciswh(756263);
			Name25 = Namespace + ffqpte.aciswh(756277);
			Name26 = Namespace + ffqpte.aciswh(756298);
			Name27 = Namespace + ffqpte.aciswh(756294);
			Name28 = Namespace + ffqpte.aciswh(756320);
			Name29 = Namespace + ffqpte.aciswh(756355);
			Name30 = Namespace + ffqpte.aciswh(756411);
			Name31 = Namespace + ffqpte.aciswh(756405);
			Name32 = Namespace + ffqpte.aciswh(756425);
			Name33 = Namespace + ffqpte.aciswh(756446);
			Name34 = Namespace + ffqpte.aciswh(756463);
			Name35 = Namespace + ffqpte.aciswh(756455);
			Name36 = Namespace + ffqpte.aciswh(756474);
			Name37 = Namespace + ffqpte.aciswh(756488);
			Name38 = Namespace + ffqpte.aciswh(756499);
			Name39 = Namespace + ffqpte.aciswh(756516);
			Name40 = Namespace + ffqpte.aciswh(756542);
			Name41 = Namespace + ffqpte.aciswh(756535);
			Name42 = Namespace + ffqpte.aciswh(756559);
			Name43 = Namespace + ffqpte.aciswh(756545);
			Name44 = Namespace + ffqpte.aciswh(756569);
			Name45 = Namespace + ffqpte.aciswh(756588);
			Name46 = Namespace + ffqpte.aciswh(756579);
			Name47 = Namespace + ffqpte.aciswh(756604);
			Name48 = Namespace + ffqpte.aciswh(756599);
			Name49 = Namespace + ffqpte.aciswh(756592);
			Name50 = Namespace + ffqpte.aciswh(756613);
			// This is the last assignment. Any new field needs its own line here, or it stays
			// null.
			Name51 = Namespace + ffqpte.aciswh(756636);
		}
	}
}
