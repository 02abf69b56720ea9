/*
 * Holds one XML name, Name1, in its own namespace, and the static constructor sets both once.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
	internal static class XmlNameTable3
	{
		public static readonly XNamespace Namespace;

		public static readonly XName Name1;

		static XmlNameTable3()
		{
			Namespace = ffqpte.aciswh(756633);
			Name1 = Namespace + ffqpte.aciswh(756702);
		}
	}
}
