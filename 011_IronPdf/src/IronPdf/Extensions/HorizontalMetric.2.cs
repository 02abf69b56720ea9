/*
 * Holds one advance width and left side bearing pair read from the font's current position, so
 * constructing several in a row, as HorizontalMetricsTable does, walks through consecutive
 * records.
 */
using System;

namespace IronPdf.Extensions
{
	internal class HorizontalMetric : FontTable
	{
		public const string Tag = "----";

		public ushort AdvanceWidth;

		public short LeftSideBearing;

		public HorizontalMetric(FontData fontData)
			: base(fontData, ubepdf.movqyv("", 60309))
		{
			Read();
		}

		public void Read()
		{
			try
			{
				AdvanceWidth = font.ReadUFWord();
				LeftSideBearing = font.ReadFWord();
			}
			catch (Exception innerException)
			{
				throw new InvalidOperationException(ErrorMessages.CannotReadFont, innerException);
			}
		}
	}
}
