/*
 * Parses the vertical header table, the vertical counterpart of the horizontal header: typographic
 * ascender, descender and line gap, advance height and side bearing extremes, caret values and
 * NumOfLongVerMetrics, all read on construction.
 */
using System;

namespace IronPdf.Extensions
{
	internal class VerticalHeaderTable : FontTable
	{
		public const string Tag = "vhea";

		public int Version;

		public short VertTypoAscender;

		public short VertTypoDescender;

		public short VertTypoLineGap;

		public ushort AdvanceHeightMax;

		public short MinTopSideBearing;

		public short MinBottomSideBearing;

		public short YMaxExtent;

		public short CaretSlopeRise;

		public short CaretSlopeRun;

		public short CaretOffset;

		public short Reserved1;

		public short Reserved2;

		public short Reserved3;

		public short Reserved4;

		public short MetricDataFormat;

		public ushort NumOfLongVerMetrics;

		public VerticalHeaderTable(FontData fontData)
			: base(fontData, ubepdf.movqyv("", 61197))
		{
			Read();
		}

		public void Read()
		{
			// Values are read in table order without seeking, reserved fields included so later
			// fields stay aligned. The font's position must already be at the table start, and any
			// failure is rethrown as InvalidOperationException with CannotReadFont and the cause
			// as inner exception.
			try
			{
				Version = font.ReadFixed();
				VertTypoAscender = font.ReadFWord();
				VertTypoDescender = font.ReadFWord();
				VertTypoLineGap = font.ReadFWord();
				AdvanceHeightMax = font.ReadUFWord();
				MinTopSideBearing = font.ReadFWord();
				MinBottomSideBearing = font.ReadFWord();
				YMaxExtent = font.ReadFWord();
				CaretSlopeRise = font.ReadInt16();
				CaretSlopeRun = font.ReadInt16();
				CaretOffset = font.ReadInt16();
				Reserved1 = font.ReadInt16();
				Reserved2 = font.ReadInt16();
				Reserved3 = font.ReadInt16();
				Reserved4 = font.ReadInt16();
				MetricDataFormat = font.ReadInt16();
				NumOfLongVerMetrics = font.ReadUInt16();
			}
			catch (Exception innerException)
			{
				throw new InvalidOperationException(ErrorMessages.CannotReadFont, innerException);
			}
		}
	}
}
