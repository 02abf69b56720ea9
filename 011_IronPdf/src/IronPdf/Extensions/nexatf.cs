/*
 * Reads hmtx from the font's current position: numberOfHMetrics nexate pairs, then one short left
 * side bearing for each remaining glyph.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// HMTX table 
    /// </summary>
    internal class nexatf : nexasx
	{
		public const string tag = "hmtx";
		public nexate[] hMetrics;
		public short[] lsb;

		public nexatf(nexasv fnt) : base(fnt, nexatf.tag)
		{
			ReadMetrics();
		}

		public void ReadMetrics()
		{
			try
			{
				nexatd hhea = _font.fduqfr;
				nexatj loca = _font.fduqfn;
				// Without both hhea and loca the split is unknown, so nothing is read and hMetrics
				// and lsb stay null.
				if (hhea == null || loca == null)
					return;
				int glyphCount = loca.ynjtxx;
				int numberLongHorMetrics = hhea.numberOfHMetrics;
				hMetrics = new nexate[numberLongHorMetrics];
				// E.g. 10 glyphs with numberOfHMetrics 3 gives three pairs and seven lsb values;
				// zero or less leaves lsb null.
				int additionalLsb = glyphCount - numberLongHorMetrics;

				int i = 0;
				for (; i < numberLongHorMetrics; i++)
					hMetrics[i] = new nexate(_font);

				if (additionalLsb > 0)
				{
					lsb = new short[additionalLsb];
					for (i = 0; i < additionalLsb; i++)
						lsb[i] = _font.zki();
				}
            }
			catch (Exception e)
			{
				throw new InvalidOperationException(nexajh.qdynlp, e);
			}
		}
	}
}
