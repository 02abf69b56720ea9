/*
 * Holds an XML namespace and eight names inside it, created together by the static constructor
 * from the strings mfalvn returns for the given keys.
 */
using System.Xml.Linq;
using static Iron.Pdf.Extensions.ntugge;
namespace Iron.Pdf.Extensions
{
	internal static class ntugbh
	{
		static ntugbh()
		{
			// Assigned before the names because every + below reads it; moving it later would
			// leave it null when those lines run.
			xrrwfj = mfalvn(661149);
			xrrwfk = xrrwfj + mfalvn(661211);
			xrrwfl = xrrwfj + mfalvn(661187);
			xrrwfm = xrrwfj + mfalvn(661196);
			xrrwfn = xrrwfj + mfalvn(661236);
			xrrwfo = xrrwfj + mfalvn(661247);
			xrrwfp = xrrwfj + mfalvn(661241);
			xrrwfq = xrrwfj + mfalvn(661217);
			xrrwfr = xrrwfj + mfalvn(661228);
		}

		public static readonly XNamespace xrrwfj;

		public static readonly XName xrrwfk;

		public static readonly XName xrrwfl;

		public static readonly XName xrrwfm;

		public static readonly XName xrrwfn;

		public static readonly XName xrrwfo;

		public static readonly XName xrrwfp;

		public static readonly XName xrrwfq;

		public static readonly XName xrrwfr;
	}
}
