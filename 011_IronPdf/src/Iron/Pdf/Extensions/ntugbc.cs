/*
 * Creates an XML namespace from the string mfalvn returns and eleven XName values in it, all
 * filled in once by the static constructor before any field is read.
 */
using System.Xml.Linq;
using static Iron.Pdf.Extensions.ntugge;
namespace Iron.Pdf.Extensions
{
	internal static class ntugbc
	{
		static ntugbc()
		{
			// Set first because each of the eleven lines below appends a local name to this
			// namespace through XNamespace.GetName.
			ohjtcv = mfalvn(803918);
			ohjtcw = ohjtcv + mfalvn(804279);
			ohjtcx = ohjtcv + mfalvn(804259);
			ohjtcy = ohjtcv + mfalvn(804267);
			ohjtcz = ohjtcv + mfalvn(804306);
			ohjtda = ohjtcv + mfalvn(804315);
			ohjtdb = ohjtcv + mfalvn(804288);
			ohjtdc = ohjtcv + mfalvn(804343);
			ohjtdd = ohjtcv + mfalvn(804349);
			ohjtde = ohjtcv + mfalvn(804324);
			ohjtdf = ohjtcv + mfalvn(804118);
			ohjtdg = ohjtcv + mfalvn(804121);
		}

		public static readonly XNamespace ohjtcv;

		public static readonly XName ohjtcw;

		public static readonly XName ohjtcx;

		public static readonly XName ohjtcy;

		public static readonly XName ohjtcz;

		public static readonly XName ohjtda;

		public static readonly XName ohjtdb;

		public static readonly XName ohjtdc;

		public static readonly XName ohjtdd;

		public static readonly XName ohjtde;

		public static readonly XName ohjtdf;

		public static readonly XName ohjtdg;
	}
}
