/*
 * Supplies an XML namespace plus eight qualified names in it, each formed once in the static
 * constructor by appending a local name from pbwwgt.bsxpjy to that namespace.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
	internal static class XmlNameSet4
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

		static XmlNameSet4()
		{
			// Set before Name1 through Name8 because each of them is built from this value.
			Namespace = pbwwgt.bsxpjy(761180);
			Name1 = Namespace + pbwwgt.bsxpjy(761259);
			Name2 = Namespace + pbwwgt.bsxpjy(761260);
			Name3 = Namespace + pbwwgt.bsxpjy(761253);
			Name4 = Namespace + pbwwgt.bsxpjy(761272);
			Name5 = Namespace + pbwwgt.bsxpjy(761265);
			Name6 = Namespace + pbwwgt.bsxpjy(761288);
			Name7 = Namespace + pbwwgt.bsxpjy(761306);
			Name8 = Namespace + pbwwgt.bsxpjy(761336);
		}
	}
}
