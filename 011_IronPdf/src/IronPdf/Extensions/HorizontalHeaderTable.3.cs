/*
 * Parses the horizontal header table: font-wide ascender, descender, line gap, extents and caret
 * values, plus NumberOfHMetrics, which HorizontalMetricsTable uses to split its data into full
 * metric records and bare left side bearings.
 */
using System;

namespace IronPdf.Extensions
{
	internal class HorizontalHeaderTable : FontTable
	{
		public const string Tag = "hhea";

		public int Version;

		public short Ascender;

		public short Descender;

		public short LineGap;

		public ushort AdvanceWidthMax;

		public short MinLeftSideBearing;

		public short MinRightSideBearing;

		public short XMaxExtent;

		public short CaretSlopeRise;

		public short CaretSlopeRun;

		public short CaretOffset;

		public short Reserved1;

		public short Reserved2;

		public short Reserved3;

		public short Reserved4;

		public short MetricDataFormat;

		public ushort NumberOfHMetrics;

		public HorizontalHeaderTable(FontData fontData)
			: base(fontData, ubepdf.movqyv("", 62491))
		{
			Read();
		}

		public void Read()
		{
			// Fields are read in table order with no seeking, the four reserved values included,
			// since skipping them would shift every later field; a read failure becomes
			// InvalidOperationException with CannotReadFont.
			try
			{
				Version = font.ReadFixed();
				Ascender = font.ReadFWord();
				Descender = font.ReadFWord();
				LineGap = font.ReadFWord();
				AdvanceWidthMax = font.ReadUFWord();
				MinLeftSideBearing = font.ReadFWord();
				MinRightSideBearing = font.ReadFWord();
				XMaxExtent = font.ReadFWord();
				CaretSlopeRise = font.ReadInt16();
				CaretSlopeRun = font.ReadInt16();
				CaretOffset = font.ReadInt16();
				Reserved1 = font.ReadInt16();
				Reserved2 = font.ReadInt16();
				Reserved3 = font.ReadInt16();
				Reserved4 = font.ReadInt16();
				MetricDataFormat = font.ReadInt16();
				NumberOfHMetrics = font.ReadUInt16();
			}
			catch (Exception innerException)
			{
				throw new InvalidOperationException(ErrorMessages.CannotReadFont, innerException);
			}
		}
	}
}
