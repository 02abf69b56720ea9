/*
 * Holds a format 4 cmap subtable, which maps 16-bit character codes to glyph indices through
 * parallel segment arrays.
 */
namespace IronPdf.Extensions
{
	internal partial class CMapFormat4Table : FontTable
	{
		public CMapEncodingRecord EncodingRecord;

		public ushort Format;

		public ushort Length;

		public ushort Language;

		public ushort SegCountX2;

		public ushort SearchRange;

		public ushort EntrySelector;

		public ushort RangeShift;

		public ushort[] EndCount;

		public ushort[] StartCount;

		public short[] IdDelta;

		public ushort[] IdRangeOffset;

		public int GlyphIdCount;

		public ushort[] GlyphIdArray;

		public CMapFormat4Table(FontData fontData, CMapEncodingRecord encodingRecord)
			: base(fontData, ubepdf.movqyv("", 61084))
		{
			// Stored before Read runs, so Read can already use the encoding record.
			EncodingRecord = encodingRecord;
			Read();
		}
	}
}
