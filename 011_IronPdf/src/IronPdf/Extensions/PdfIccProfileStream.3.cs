/*
 * Builds a pwweec for a pwweah profile from its component count, then calls howelj with the
 * compression level, which is -1 from the one-argument constructor.
 */
namespace IronPdf.Extensions
{
	internal class PdfIccProfileStream : pwweec
	{
		public PdfIccProfileStream(pwweah profile)
			: this(profile, -1)
		{
		}

		public PdfIccProfileStream(pwweah profile, int compressionLevel)
		{
			int components = profile.tbykyi;
			// Only three offsets from pwweyq.fcnweh(1) are accepted; any other count throws pwwecb
			// before any entry is written.
			switch (components - pwweyq.fcnweh(1))
			{
			case 0:
				snpanp(pwwecs.wqnqdc, pwwecs.wqnqht);
				break;
			case 2:
				snpanp(pwwecs.wqnqdc, pwwecs.wqnqhu);
				break;
			case 3:
				snpanp(pwwecs.wqnqdc, pwwecs.wqnqhs);
				break;
			default:
				throw new pwwecb(string.Format(pwweyr.bddbwd("", 59497), components));
			}
			snpanp(pwwecs.wqnqpf, new pwwecv(components));
			wqnrau = profile.tbykyi;
			howelj(compressionLevel);
		}
	}
}
