/*
 * Holds one XML namespace and four qualified names within it, all built once by the static
 * constructor for reuse.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
	internal static class XmlNameSet1
	{
		public static readonly XNamespace Namespace;

		public static readonly XName Name1;

		public static readonly XName Name2;

		public static readonly XName Name3;

		public static readonly XName Name4;

		static XmlNameSet1()
		{
			// Assigned first because every name below is formed from it.
			Namespace = pbwwgt.bsxpjy(761749);
			Name1 = Namespace + pbwwgt.bsxpjy(761811);
			Name2 = Namespace + pbwwgt.bsxpjy(761824);
			Name3 = Namespace + pbwwgt.bsxpjy(761840);
			Name4 = Namespace + pbwwgt.bsxpjy(760862);
		}
	}
}
