/*
 * Copies a table unchanged from another font. ukiwms takes the size and nxvsed from the source
 * entry, and ukiwmr writes the source bytes from the source font's buffer at their original place.
 */
namespace IronPdf.Extensions
{
	internal class jydavd : jydavh
	{
		private readonly jydawd sourceEntry;

		public jydavd(jydavf font, jydavh source)
			: base(null, source.stgynu.nxvseh)
		{
			stgynt = font;
			sourceEntry = source.stgynu;
		}

		public override void ukiwms()
		{
			base.ukiwms();
			stgynu.nxvsef = sourceEntry.nxvsef;
			stgynu.nxvsed = sourceEntry.nxvsed;
		}

		public override void ukiwmr(jydawc writer)
		{
			writer.ejnapd(sourceEntry.nxvsee.stgynt.piibog.xtkxod, sourceEntry.nxvseg, sourceEntry.apcumy);
		}
	}
}
