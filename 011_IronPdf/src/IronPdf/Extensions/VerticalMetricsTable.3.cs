/*
 * Reads vertical metrics data as a run of metric records followed by a run of top side bearings,
 * both counted from header tables the font must already hold.
 */
using System;

namespace IronPdf.Extensions
{
	internal class VerticalMetricsTable : FontTable
	{
		public const string Tag = "vmtx";

		public HorizontalMetric[] Metrics;

		public short[] TopSideBearings;

		public VerticalMetricsTable(FontData fontData)
			: base(fontData, ubepdf.movqyv("", 59017))
		{
			Read();
			throw new NotImplementedException(ubepdf.movqyv("", 59037));
		}

		public void Read()
		{
			try
			{
				HorizontalHeaderTable horizontalHeader = font.HorizontalHeader;
				MaximumProfileTable maximumProfile = font.MaximumProfile;
				// Without both tables nothing is read and the arrays stay null. With 8 glyphs and
				// 8 metric records the bearing count is 0, so TopSideBearings also stays null.
				if (horizontalHeader != null && maximumProfile != null)
				{
					int metricCount = horizontalHeader.NumberOfHMetrics;
					int bearingCount = maximumProfile.NumGlyphs - metricCount;
					Metrics = new HorizontalMetric[metricCount];
					for (int i = 0; i < metricCount; i++)
					{
						Metrics[i] = new HorizontalMetric(font);
					}
					if (bearingCount > 0)
					{
						TopSideBearings = new short[bearingCount];
						for (int j = 0; j < bearingCount; j++)
						{
							TopSideBearings[j] = font.ReadFWord();
						}
					}
				}
			}
			catch (Exception innerException)
			{
				throw new InvalidOperationException(ErrorMessages.CannotReadFont, innerException);
			}
		}
	}
}
