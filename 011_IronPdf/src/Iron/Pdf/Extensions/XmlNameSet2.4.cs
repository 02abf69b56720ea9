/*
 * Holds one XML namespace and a single qualified name in it, both built once at type
 * initialization.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
	internal static class XmlNameSet2
	{
		public static readonly XNamespace Namespace;

		public static readonly XName Name1;

		static XmlNameSet2()
		{
			Namespace = pbwwgt.bsxpjy(760850);
			Name1 = Namespace + pbwwgt.bsxpjy(760920);
		}
	}
}
