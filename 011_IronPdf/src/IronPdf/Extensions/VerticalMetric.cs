/*
 * Holds one advance height and top side bearing pair read from the font's current position, so
 * each new instance consumes the next record in sequence.
 */
using System;

namespace IronPdf.Extensions
{
	internal class VerticalMetric : FontTable
	{
		public const string Tag = "----";

		public ushort AdvanceHeight;

		public short TopSideBearing;

		public VerticalMetric(FontData fontData)
			: base(fontData, ubepdf.movqyv("", 57677))
		{
			Read();
		}

		public void Read()
		{
			try
			{
				AdvanceHeight = font.ReadUFWord();
				TopSideBearing = font.ReadFWord();
			}
			catch (Exception innerException)
			{
				throw new InvalidOperationException(ErrorMessages.CannotReadFont, innerException);
			}
		}
	}
}
