/*
 * Output adapter over the codec state's buffer hsrmvj; wvyktz starts at offset 0 and wvykub lowers
 * hsrmvk by moktxz.
 */
namespace IronPdf.Extensions
{
	internal class wwbhmf : wwbhig
	{
		private wwbhll state;

		public wwbhmf(wwbhll codecState)
		{
			state = codecState;
		}

		public override void wvyktz()
		{
			wvyktz(state.hsrmvj, wwbpct.dulxbi(0));
		}

		public override void wvykub()
		{
			state.hsrmvk -= moktxz;
		}
	}
}
