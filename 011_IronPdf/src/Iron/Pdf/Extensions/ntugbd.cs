/*
 * Holds one XML namespace and five names within it, each built once from a string that mfalvn
 * returns for a fixed integer key.
 */
using System.Xml.Linq;
using static Iron.Pdf.Extensions.ntugge;
namespace Iron.Pdf.Extensions
{
	internal static class ntugbd
	{
		static ntugbd()
		{
			honcup = mfalvn(659968);
			honcuq = honcup + mfalvn(660040);
			honcur = honcup + mfalvn(660081);
			honcus = honcup + mfalvn(660088);
			honcut = honcup + mfalvn(660078);
			honcuu = honcup + mfalvn(660356);
		}

		public static readonly XNamespace honcup;

		public static readonly XName honcuq;

		public static readonly XName honcur;

		public static readonly XName honcus;

		public static readonly XName honcut;

		public static readonly XName honcuu;
	}
}
