/*
 * Forwards both interface calls, unchanged, to static oqljau methods; the constructor is private.
 */
namespace IronPdf.Extensions
{
	internal sealed class oqljib : oqljhu
	{
		private oqljib()
		{
		}

		void oqljhu.trpchp(oqljhv target, bool enabled)
		{
			oqljau.bdgbhq(target, enabled);
		}

		void oqljhu.trpchq()
		{
			oqljau.bdgbhr();
		}
	}
}
