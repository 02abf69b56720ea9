/*
 * Parses vertical metrics at construction. The arrays are sized from counts in the xmuyxb value
 * and the maxp table that sjmvqt holds.
 */
using System;



namespace IronPdf.Extensions
{
	internal sealed class VmtxTable : xmuywv
	{
		public const string Tag = "vmtx";



		public xmuyxc[] VerticalMetrics;



		public short[] TopSideBearings;



		public VmtxTable(xmuywt font)
			: base(font, xmuzql.dmgoay("พ๎", 60699))
		{
			Parse();
			throw new NotImplementedException(xmuzql.dmgoay("วห๎๐๏๐๐", 62527));
		}



		public void Parse()
		{
			try
			{
				xmuyxb verticalHeader = sjmvqt.uigmec;
				MaxpTable maxp = sjmvqt.uigmdy;
				// If either of those is missing, Parse returns early and both arrays stay null.
				if (verticalHeader == null || maxp == null)
				{
					return;
				}
				int metricCount = verticalHeader.sjmvss;
				VerticalMetrics = new xmuyxc[metricCount];
				// Glyphs beyond the metric count carry only a bearing. With 100 glyphs and 60
				// metrics, 60 entries go to VerticalMetrics and 40 to TopSideBearings. If the
				// difference is zero or negative, TopSideBearings stays null.
				int bearingCount = maxp.NumGlyphs - metricCount;
				for (int i = 0; i < metricCount; i += 1)
				{
					VerticalMetrics[i] = new xmuyxc(sjmvqt);
				}
				if (bearingCount > 0)
				{
					TopSideBearings = new short[bearingCount];
					for (int j = 0; j < bearingCount; j += 1)
					{
						TopSideBearings[j] = sjmvqt.ymjxcb();
					}
				}
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException(xmuynf.aruehc, ex);
			}
		}
	}
}
