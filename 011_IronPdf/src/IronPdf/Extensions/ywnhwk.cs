/*
 * Builds a stream object from a ywnhym source: it sets fixed entries, adds optional ones only
 * where the source supplies them, and adds a length entry matching the source's data, with static
 * defaults filling gaps.
 */
namespace IronPdf.Extensions;

internal sealed class ywnhwk : ywnhyh
	{
		public static ywnhwv dxkfia;

		public static ywnhxa dxkfib;

		public static ywnhxa dxkfic;

		internal ywnhwk(ywnhym source, int id)
		{
			ywnhvh value;
			mtnnwk(ywnhwx.dxkget, ywnhwx.dxkggw);
			mtnnwk(ywnhwx.dxkgaj, source.mlrtei);
			mtnnwk(ywnhwx.dxkfkw, new ywnhxu(source.ggjyek));
			mtnnwk(ywnhwx.dxkfrt, dxkfib);
			value = source.ggjyej;
			mtnnwk(ywnhwx.dxkgcx, ywnhwx.dxkfex);
			if (source.ggjyen != null)
			{
				mtnnwk(ywnhwx.dxkfxe, source.ggjyen.sdcchm);
			}
			if (source.mlrtej != null)
			{
				mtnnwk(ywnhwx.dxkfsj, source.mlrtej);
			}
			// When the source gives no value, the shared static dxkfia is used instead.
			if (value == null)
			{
				mtnnwk(ywnhwx.dxkfia, dxkfia);
			}
			else
			{
				mtnnwk(ywnhwx.dxkfia, value);
			}
			// The data must be assigned before the next line reads its Length for the length
			// entry.
			dxkghs = source.nuidci(null);
			mtnnwk(ywnhwx.dxkfuy, new ywnhxa(dxkghs.Length));
			ilsxmd(id);
		}

		static ywnhwk()
		{
			dxkfia = new ywnhwv(ywnjqk.llstbl("", 58446));
			dxkfib = new ywnhxa(ywnjqh.llstbb(1));
			dxkfic = new ywnhxa(ywnjqh.llstbb(0));
		}
	}
