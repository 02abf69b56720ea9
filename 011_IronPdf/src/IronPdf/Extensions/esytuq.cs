/*
 * Sets up an esytuv worker over an esytfz target and runs it on XML given as an XmlDocument, an
 * XmlReader or a string. Each vkviml overload stores the new worker in the inherited nudlgz field
 * before running it, so an instance keeps only its latest worker. The static helpers create a
 * fresh esytuq per call, so no worker is shared between calls.
 */
using System.Collections;
using System.Xml;

namespace IronPdf.Extensions
{
	internal sealed class esytuq : esythm
	{
		/// <summary>
		/// An XmlDocument goes to awkfnb, an XmlReader to awkfnc and a string to awkfnd; every
		/// overload follows this split.
		/// </summary>
		public override void vkviml(esytfz chrn, XmlDocument chro)
		{
			nudlgz = new esytuv(chrn);
			nudlgz.awkfnb(chro);
		}

		public override void vkviml(esytfz chrp, string chrq)
		{
			nudlgz = new esytuv(chrp);
			nudlgz.awkfnd(chrq);
		}

		public override void vkviml(esytfz chrr, XmlReader chrs)
		{
			nudlgz = new esytuv(chrr);
			nudlgz.awkfnc(chrs);
		}

		/// <summary>
		/// The extra document is wrapped in an esythl and given to esytuv's constructor with the
		/// target; the Hashtable overloads pass their table to esytuv directly.
		/// </summary>
		public override void vkviml(esytfz chrt, XmlDocument chru, XmlDocument chrv)
		{
			nudlgz = new esytuv(chrt, new esythl(chrv));
			nudlgz.awkfnb(chru);
		}

		public override void vkviml(esytfz chrw, XmlReader chrx, string chry)
		{
			nudlgz = new esytuv(chrw, new esythl(chry));
			nudlgz.awkfnc(chrx);
		}

		public override void vkviml(esytfz chrz, string chsa, string chsb)
		{
			nudlgz = new esytuv(chrz, new esythl(chsb));
			nudlgz.awkfnd(chsa);
		}

		public override void vkviml(esytfz chsc, string chsd, Hashtable chse)
		{
			nudlgz = new esytuv(chsc, chse);
			nudlgz.awkfnd(chsd);
		}

		public override void vkviml(esytfz chsf, XmlReader chsg, Hashtable chsh)
		{
			nudlgz = new esytuv(chsf, chsh);
			nudlgz.awkfnc(chsg);
		}

		public static void vkvilw(esytfz alqu, XmlDocument alqv)
		{
			new esytuq().vkviml(alqu, alqv);
		}

		public static void vkvilx(esytfz alqw, string alqx)
		{
			new esytuq().vkviml(alqw, alqx);
		}

		public static void vkvily(esytfz alqy, XmlReader alqz)
		{
			new esytuq().vkviml(alqy, alqz);
		}

		public static void vkvilz(esytfz alra, XmlDocument alrb, XmlDocument alrc)
		{
			new esytuq().vkviml(alra, alrb, alrc);
		}

		public static void vkvima(esytfz alrd, string alre, string alrf)
		{
			new esytuq().vkviml(alrd, alre, alrf);
		}

		public static void vkvimb(esytfz alrg, string alrh, Hashtable alri)
		{
			new esytuq().vkviml(alrg, alrh, alri);
		}

		public static void vkvimc(esytfz alrj, XmlReader alrk, string alrl)
		{
			new esytuq().vkviml(alrj, alrk, alrl);
		}

		public static void vkvimd(esytfz alrm, XmlReader alrn, Hashtable alro)
		{
			new esytuq().vkviml(alrm, alrn, alro);
		}
	}
}
