/*
 * Each sxsrdl overload builds a new fvdyve for the given fvdygi, stores it in dtwjsk in place of
 * any earlier one, and hands it the input. An XmlDocument goes to elqign, an XmlReader to elqigo
 * and a string to elqigp. An optional third argument supplies a Hashtable, either passed directly
 * or built by fvdyhu from an XmlDocument or string. The static methods call each overload on a new
 * fvdyuz, so callers need no instance.
 */
using System.Collections;
using System.Xml;


namespace IronPdf.Extensions
{
	internal sealed class fvdyuz : fvdyhv
	{
		public override void sxsrdl(fvdygi chna, XmlDocument chnb)
		{
			dtwjsk = new fvdyve(chna);
			dtwjsk.elqign(chnb);
		}

		public override void sxsrdl(fvdygi chnc, string chnd)
		{
			dtwjsk = new fvdyve(chnc);
			dtwjsk.elqigp(chnd);
		}

		public override void sxsrdl(fvdygi chne, XmlReader chnf)
		{
			dtwjsk = new fvdyve(chne);
			dtwjsk.elqigo(chnf);
		}

		/// <summary>
		/// The second argument is the input that gets processed, and the third only becomes the
		/// Hashtable through fvdyhu.
		/// </summary>
		public override void sxsrdl(fvdygi chng, XmlDocument chnh, XmlDocument chni)
		{
			dtwjsk = new fvdyve(chng, (Hashtable)new fvdyhu(chni));
			dtwjsk.elqign(chnh);
		}

		public override void sxsrdl(fvdygi chnj, XmlReader chnk, string chnl)
		{
			dtwjsk = new fvdyve(chnj, (Hashtable)new fvdyhu(chnl));
			dtwjsk.elqigo(chnk);
		}

		public override void sxsrdl(fvdygi chnm, string chnn, string chno)
		{
			dtwjsk = new fvdyve(chnm, (Hashtable)new fvdyhu(chno));
			dtwjsk.elqigp(chnn);
		}

		public override void sxsrdl(fvdygi chnp, string chnq, Hashtable chnr)
		{
			dtwjsk = new fvdyve(chnp, chnr);
			dtwjsk.elqigp(chnq);
		}

		public override void sxsrdl(fvdygi chns, XmlReader chnt, Hashtable chnu)
		{
			dtwjsk = new fvdyve(chns, chnu);
			dtwjsk.elqigo(chnt);
		}

		public static void sxsrcw(fvdygi ally, XmlDocument allz)
		{
			new fvdyuz().sxsrdl(ally, allz);
		}

		public static void sxsrcx(fvdygi alma, string almb)
		{
			new fvdyuz().sxsrdl(alma, almb);
		}

		public static void sxsrcy(fvdygi almc, XmlReader almd)
		{
			new fvdyuz().sxsrdl(almc, almd);
		}

		public static void sxsrcz(fvdygi alme, XmlDocument almf, XmlDocument almg)
		{
			new fvdyuz().sxsrdl(alme, almf, almg);
		}

		public static void sxsrda(fvdygi almh, string almi, string almj)
		{
			new fvdyuz().sxsrdl(almh, almi, almj);
		}

		public static void sxsrdb(fvdygi almk, string alml, Hashtable almm)
		{
			new fvdyuz().sxsrdl(almk, alml, almm);
		}

		public static void sxsrdc(fvdygi almn, XmlReader almo, string almp)
		{
			new fvdyuz().sxsrdl(almn, almo, almp);
		}

		public static void sxsrdd(fvdygi almq, XmlReader almr, Hashtable alms)
		{
			new fvdyuz().sxsrdl(almq, almr, alms);
		}
	}
}
