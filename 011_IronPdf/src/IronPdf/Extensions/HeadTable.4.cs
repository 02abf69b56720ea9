/*
 * Parses the font header table of font-wide values such as units per em, the glyph bounding box
 * and the loca offset format, reading them all on construction.
 */
using System;

namespace IronPdf.Extensions
{
	internal class HeadTable : FontTable
	{
		public const string Tag = "head";

		public int Version;

		public int FontRevision;

		public uint CheckSumAdjustment;

		public uint MagicNumber;

		public ushort Flags;

		public ushort UnitsPerEm;

		public long Created;

		public long Modified;

		public short XMin;

		public short YMin;

		public short XMax;

		public short YMax;

		public ushort MacStyle;

		public ushort LowestRecPPEM;

		public short FontDirectionHint;

		public short IndexToLocFormat;

		public short GlyphDataFormat;

		public HeadTable(FontData fontData)
			: base(fontData, ubepdf.movqyv("", 63251))
		{
			Read();
		}

		public void Read()
		{
			// Reads run back to back without seeking, so the font's read position must already be
			// at the table's start and the field order must match the table layout. Any failure, a
			// null font included, is rethrown as InvalidOperationException with CannotReadFont and
			// the original as inner exception.
			try
			{
				Version = font.ReadFixed();
				FontRevision = font.ReadFixed();
				CheckSumAdjustment = font.ReadUInt32();
				MagicNumber = font.ReadUInt32();
				Flags = font.ReadUInt16();
				UnitsPerEm = font.ReadUInt16();
				Created = font.ReadLongDateTime();
				Modified = font.ReadLongDateTime();
				XMin = font.ReadInt16();
				YMin = font.ReadInt16();
				XMax = font.ReadInt16();
				YMax = font.ReadInt16();
				MacStyle = font.ReadUInt16();
				LowestRecPPEM = font.ReadUInt16();
				FontDirectionHint = font.ReadInt16();
				IndexToLocFormat = font.ReadInt16();
				GlyphDataFormat = font.ReadInt16();
			}
			catch (Exception innerException)
			{
				throw new InvalidOperationException(ErrorMessages.CannotReadFont, innerException);
			}
		}
	}
}
