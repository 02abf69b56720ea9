/*
 * Defines an XML namespace and twenty-three XName values in it. The static constructor resolves
 * each from a string that mfalvn returns for an integer key and stores it in a readonly field, so
 * every caller reads the same atomized instances.
 */
using System.Xml.Linq;
using static Iron.Pdf.Extensions.ntugge;
namespace Iron.Pdf.Extensions
{
	internal static class ntugbe
	{
		/// <summary>
		/// Runs once, triggered by the first read of any field. If one mfalvn call throws, the
		/// class fails to initialize and every field read afterwards throws
		/// TypeInitializationException.
		/// </summary>
		static ntugbe()
		{
			itnfdg = mfalvn(660413);
			itnfdh = itnfdg + mfalvn(660420);
			itnfdi = itnfdg + mfalvn(660477);
			itnfdj = itnfdg + mfalvn(660448);
			itnfdk = itnfdg + mfalvn(660241);
			itnfdl = itnfdg + mfalvn(660228);
			itnfdm = itnfdg + mfalvn(660236);
			itnfdn = itnfdg + mfalvn(660285);
			itnfdo = itnfdg + mfalvn(660260);
			itnfdp = itnfdg + mfalvn(660268);
			itnfdq = itnfdg + mfalvn(660309);
			itnfdr = itnfdg + mfalvn(660315);
			itnfds = itnfdg + mfalvn(660303);
			itnfdt = itnfdg + mfalvn(660341);
			itnfdu = itnfdg + mfalvn(660325);
			itnfdv = itnfdg + mfalvn(660625);
			itnfdw = itnfdg + mfalvn(660623);
			itnfdx = itnfdg + mfalvn(660656);
			itnfdy = itnfdg + mfalvn(660645);
			itnfdz = itnfdg + mfalvn(660651);
			itnfea = itnfdg + mfalvn(660688);
			itnfeb = itnfdg + mfalvn(660672);
			itnfec = itnfdg + mfalvn(660727);
			itnfed = itnfdg + mfalvn(660728);
		}

		/// <summary>
		/// Shared prefix of the names below; changing it changes every name, since each is formed
		/// as this namespace plus a local name.
		/// </summary>
		public static readonly XNamespace itnfdg;

		public static readonly XName itnfdh;

		public static readonly XName itnfdi;

		public static readonly XName itnfdj;

		public static readonly XName itnfdk;

		public static readonly XName itnfdl;

		public static readonly XName itnfdm;

		public static readonly XName itnfdn;

		public static readonly XName itnfdo;

		public static readonly XName itnfdp;

		public static readonly XName itnfdq;

		public static readonly XName itnfdr;

		public static readonly XName itnfds;

		public static readonly XName itnfdt;

		public static readonly XName itnfdu;

		public static readonly XName itnfdv;

		public static readonly XName itnfdw;

		public static readonly XName itnfdx;

		public static readonly XName itnfdy;

		public static readonly XName itnfdz;

		public static readonly XName itnfea;

		public static readonly XName itnfeb;

		public static readonly XName itnfec;

		public static readonly XName itnfed;
	}
}
