/*
 * Builds an XML namespace from the string mfalvn returns for a key, plus six XName values in that
 * namespace. The static constructor computes them once, so every caller shares the same instances.
 */
using System.Xml.Linq;
using static Iron.Pdf.Extensions.ntugge;
namespace Iron.Pdf.Extensions
{
	internal static class ntugay
	{
		static ntugay()
		{
			// The namespace must be set before the names below, because each name is formed by
			// appending a local name to it.
			onernp = mfalvn(802904);
			onernq = onernp + mfalvn(802914);
			onernr = onernp + mfalvn(803223);
			onerns = onernp + mfalvn(803226);
			onernt = onernp + mfalvn(803215);
			onernu = onernp + mfalvn(803251);
			onernv = onernp + mfalvn(803257);
		}

		public static readonly XNamespace onernp;

		public static readonly XName onernq;

		public static readonly XName onernr;

		public static readonly XName onerns;

		public static readonly XName onernt;

		public static readonly XName onernu;

		public static readonly XName onernv;
	}
}
