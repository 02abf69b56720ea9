/*
 * Provides one XML namespace and twenty-four qualified names within it, all computed in the static
 * constructor the first time any field is read. Each name joins the namespace with a local-name
 * string returned by pbwwgt.bsxpjy, so every name shares that one namespace. LINQ to XML atomizes
 * XName values, so callers can compare these fields by reference or pass them to Element and
 * Attribute queries without rebuilding them.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
	internal static class XmlNameSet3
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

		/// <summary>
		/// Runs once, before the first access to any static member; the fields are readonly, so
		/// nothing can reassign them after this.
		/// </summary>
		static XmlNameSet3()
		{
			// Must come before the name assignments, which read it; moved later, they would be
			// joined to a null namespace.
			Namespace = pbwwgt.bsxpjy(760915);
			Name1 = Namespace + pbwwgt.bsxpjy(760949);
			Name2 = Namespace + pbwwgt.bsxpjy(760969);
			Name3 = Namespace + pbwwgt.bsxpjy(760982);
			Name4 = Namespace + pbwwgt.bsxpjy(761000);
			Name5 = Namespace + pbwwgt.bsxpjy(761004);
			Name6 = Namespace + pbwwgt.bsxpjy(760994);
			Name7 = Namespace + pbwwgt.bsxpjy(760999);
			Name8 = Namespace + pbwwgt.bsxpjy(761020);
			Name9 = Namespace + pbwwgt.bsxpjy(761014);
			Name10 = Namespace + pbwwgt.bsxpjy(761012);
			Name11 = Namespace + pbwwgt.bsxpjy(761036);
			Name12 = Namespace + pbwwgt.bsxpjy(761030);
			Name13 = Namespace + pbwwgt.bsxpjy(761052);
			Name14 = Namespace + pbwwgt.bsxpjy(761041);
			Name15 = Namespace + pbwwgt.bsxpjy(761066);
			Name16 = Namespace + pbwwgt.bsxpjy(761071);
			Name17 = Namespace + pbwwgt.bsxpjy(761060);
			Name18 = Namespace + pbwwgt.bsxpjy(761074);
			Name19 = Namespace + pbwwgt.bsxpjy(761090);
			Name20 = Namespace + pbwwgt.bsxpjy(761113);
			Name21 = Namespace + pbwwgt.bsxpjy(761107);
			Name22 = Namespace + pbwwgt.bsxpjy(761150);
			Name23 = Namespace + pbwwgt.bsxpjy(761137);
			Name24 = Namespace + pbwwgt.bsxpjy(761159);
		}
	}
}
