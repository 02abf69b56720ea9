/*
 * Carries one flag, ISDOWNLOAD, which the constructor sets from whether ofoxdg.ryfcoj(1) is
 * nonzero.
 */
using IronPdf.Extensions;

namespace IronSoftware.CompileChain.Analytics
{
	internal class InstalledFromDownload
	{
		public bool ISDOWNLOAD;

		public InstalledFromDownload()
		{
			ISDOWNLOAD = ofoxdg.ryfcoj(1) != 0;
		}
	}
}
