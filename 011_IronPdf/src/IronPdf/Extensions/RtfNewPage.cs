/*
 * Emits the Page byte sequence and then RtfPhrase.ParagraphDefaults, so whatever follows starts
 * from the shared paragraph defaults; the constructor only hands the document to the base.
 */
using System.IO;
using IronPdf;

namespace IronPdf.Extensions
{
	internal class RtfNewPage : pwwdvo
	{
		public RtfNewPage(pwwdyg doc) : base(doc)
		{
		}

		public override void yjsjwx(Stream output)
		{
			output.Write(RtfNewPage.Page, pwweyq.fcnweh(0), RtfNewPage.Page.Length);
			output.Write(RtfPhrase.ParagraphDefaults, pwweyq.fcnweh(0), RtfPhrase.ParagraphDefaults.Length);
		}

		public static readonly byte[] Page = pwwdsv.yio(pwweyr.bddbwd(1562, 62205));
	}
}
