/*
 * Loads the font's control value table as an array of signed values, which are parsed once at
 * construction.
 */
using System;



namespace IronPdf.Extensions
{
	internal sealed class CvtTable : xmuywv
	{
		public const string Tag = "cvt ";



		private short[] controlValues;



		public CvtTable(xmuywt font)
			: base(font, xmuzql.dmgoay("วห๎๎", 62929))
		{
			sjmvqu.hqctit = xmuzql.dmgoay("วห๎๎", 62929);
			// The entry found in font.uigmdu under the table key replaces sjmvqu before Parse
			// runs, so the length below comes from that entry.
			sjmvqu = font.uigmdu[xmuzql.dmgoay("วห๎๎", 62929)];
			Parse();
		}



		public void Parse()
		{
			try
			{
				// Integer division drops any trailing bytes that do not fill a whole entry.
				int num = sjmvqu.hqctir / xmuzqi.dmgoao(3);
				controlValues = new short[num];
				for (int num2 = 0; num2 < num; num2++)
				{
					controlValues[num2] = sjmvqt.ymjxcb();
				}
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException(xmuynf.aruehc, ex);
			}
		}
	}
}
