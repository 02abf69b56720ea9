/*
 * Provides one XML namespace and nineteen names in it, resolved together in the static constructor
 * from strings that mfalvn returns for integer keys.
 */
using System.Xml.Linq;
using static Iron.Pdf.Extensions.ntugge;
namespace Iron.Pdf.Extensions
{
	internal static class ntugbf
	{
		static ntugbf()
		{
			// Must stay the first assignment: the other lines read qhhklb, and a namespace still
			// null at that point would make the + operator throw ArgumentNullException.
			qhhklb = mfalvn(660503);
			qhhklc = qhhklb + mfalvn(660560);
			qhhkld = qhhklb + mfalvn(660570);
			qhhkle = qhhklb + mfalvn(660547);
			qhhklf = qhhklb + mfalvn(660593);
			qhhklg = qhhklb + mfalvn(660603);
			qhhklh = qhhklb + mfalvn(660590);
			qhhkli = qhhklb + mfalvn(660887);
			qhhklj = qhhklb + mfalvn(660880);
			qhhklk = qhhklb + mfalvn(660889);
			qhhkll = qhhklb + mfalvn(660879);
			qhhklm = qhhklb + mfalvn(660917);
			qhhkln = qhhklb + mfalvn(660923);
			qhhklo = qhhklb + mfalvn(660897);
			qhhklp = qhhklb + mfalvn(660907);
			qhhklq = qhhklb + mfalvn(660946);
			qhhklr = qhhklb + mfalvn(660934);
			qhhkls = qhhklb + mfalvn(660939);
			qhhklt = qhhklb + mfalvn(660991);
			qhhklu = qhhklb + mfalvn(660965);
		}

		/// <summary>
		/// Readonly, so only the static constructor can set it. Comparing XNamespace values with ==
		/// tests reference equality, which works because namespaces with the same string are
		/// atomized.
		/// </summary>
		public static readonly XNamespace qhhklb;

		public static readonly XName qhhklc;

		public static readonly XName qhhkld;

		public static readonly XName qhhkle;

		public static readonly XName qhhklf;

		public static readonly XName qhhklg;

		public static readonly XName qhhklh;

		public static readonly XName qhhkli;

		public static readonly XName qhhklj;

		public static readonly XName qhhklk;

		public static readonly XName qhhkll;

		public static readonly XName qhhklm;

		public static readonly XName qhhkln;

		public static readonly XName qhhklo;

		public static readonly XName qhhklp;

		public static readonly XName qhhklq;

		public static readonly XName qhhklr;

		public static readonly XName qhhkls;

		public static readonly XName qhhklt;

		public static readonly XName qhhklu;
	}
}
