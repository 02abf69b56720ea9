/*
 * Keeps one XML namespace and seven names in it, each computed once when the class is first
 * touched and shared by all callers.
 */
using System.Xml.Linq;
using static Iron.Pdf.Extensions.ntugge;
namespace Iron.Pdf.Extensions
{
	internal static class ntugbi
	{
		static ntugbi()
		{
			// First assignment, because the seven lines after it build on qmsggv.
			qmsggv = mfalvn(661224);
			qmsggw = qmsggv + mfalvn(661041);
			qmsggx = qmsggv + mfalvn(661050);
			qmsggy = qmsggv + mfalvn(661025);
			qmsggz = qmsggv + mfalvn(661078);
			qmsgha = qmsggv + mfalvn(661087);
			qmsghb = qmsggv + mfalvn(661057);
			qmsghc = qmsggv + mfalvn(661069);
		}

		public static readonly XNamespace qmsggv;

		public static readonly XName qmsggw;

		public static readonly XName qmsggx;

		public static readonly XName qmsggy;

		public static readonly XName qmsggz;

		public static readonly XName qmsgha;

		public static readonly XName qmsghb;

		public static readonly XName qmsghc;
	}
}
