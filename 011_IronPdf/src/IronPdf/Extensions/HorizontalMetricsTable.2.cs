/*
 * Parses the horizontal metrics table into metric pairs and extra left side bearings, counted from
 * the font's horizontal header and maximum profile.
 */
using System;

namespace IronPdf.Extensions
{
	internal class HorizontalMetricsTable : FontTable
	{
		public const string Tag = "hmtx";

		public HorizontalMetric[] Metrics;

		public short[] LeftSideBearings;

		public HorizontalMetricsTable(FontData fontData)
			: base(fontData, ubepdf.movqyv("", 61792))
		{
			Read();
		}

		public void Read()
		{
			try
			{
				HorizontalHeaderTable horizontalHeader = font.HorizontalHeader;
				MaximumProfileTable maximumProfile = font.MaximumProfile;
				// If either table is missing, nothing is read and both arrays stay null.
				if (horizontalHeader != null && maximumProfile != null)
				{
					int metricCount = horizontalHeader.NumberOfHMetrics;
					// With 10 glyphs and 4 metrics, 4 pairs then 6 bearings are read; a difference
					// of zero or less leaves LeftSideBearings null.
					int bearingCount = maximumProfile.NumGlyphs - metricCount;
					Metrics = new HorizontalMetric[metricCount];
					for (int i = 0; i < metricCount; i++)
					{
						Metrics[i] = new HorizontalMetric(font);
					}
					if (bearingCount > 0)
					{
						LeftSideBearings = new short[bearingCount];
						for (int j = 0; j < bearingCount; j++)
						{
							LeftSideBearings[j] = font.ReadFWord();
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
