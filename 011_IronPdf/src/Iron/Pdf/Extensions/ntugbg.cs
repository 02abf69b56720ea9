/*
 * Builds one XML namespace and seven XName values in it once, at type initialization, from strings
 * that mfalvn returns for integer keys.
 */
using System.Xml.Linq;
using static Iron.Pdf.Extensions.ntugge;
namespace Iron.Pdf.Extensions
{
	internal static class ntugbg
	{
		static ntugbg()
		{
			// Each of the seven names below is this namespace joined with a local name, so it is
			// assigned first.
			bisgkw = mfalvn(660756);
			bisgkx = bisgkw + mfalvn(660816);
			bisgky = bisgkw + mfalvn(660807);
			bisgkz = bisgkw + mfalvn(660800);
			bisgla = bisgkw + mfalvn(660854);
			bisglb = bisgkw + mfalvn(660856);
			bisglc = bisgkw + mfalvn(660847);
			bisgld = bisgkw + mfalvn(661142);
		}

		public static readonly XNamespace bisgkw;

		public static readonly XName bisgkx;

		public static readonly XName bisgky;

		public static readonly XName bisgkz;

		public static readonly XName bisgla;

		public static readonly XName bisglb;

		public static readonly XName bisglc;

		public static readonly XName bisgld;
	}
}
