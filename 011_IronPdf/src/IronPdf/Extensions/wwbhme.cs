/*
 * Output adapter bound to a directory: wvyktz starts at offset 0 of podquf, and wvykub sets podquh
 * and podqui to podqug minus moktxz.
 */
namespace IronPdf.Extensions
{
	internal class wwbhme : wwbhig
	{
		private wwbhkz directory;

		public wwbhme(wwbhkz tiffDirectory)
		{
			directory = tiffDirectory;
		}

		public override void wvyktz()
		{
			wvyktz(directory.podquf, wwbpct.dulxbi(0));
		}

		public override void wvykub()
		{
			directory.podquh = directory.podqug - moktxz;
			directory.podqui = directory.podqug - moktxz;
		}
	}
}
