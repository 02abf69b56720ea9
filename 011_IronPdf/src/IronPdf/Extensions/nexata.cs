using System;

namespace IronPdf.Extensions
{
	internal class nexata : nexasx
	{
		public nexasz version;
		public ushort format;
		public ushort length;
		public ushort language;
		public ushort segCountX2;
		public ushort searchRange;
		public ushort entrySelector;
		public ushort rangeShift;

		public ushort[] endCode;
		public ushort[] startCode;
		public short[] idDelta;
		public ushort[] idRangeOffset;
		public int lengthOfGlyphIdArray;
		public ushort[] glyphIdArray;


		public nexata(nexasv fnt, nexasz version) : base(fnt, "cmap")
		{
            this.version = version;
			Seek();
		}
        /*
        Format 4: Segment mappping to delta values.
            Type 	 Name 	 Description
            uint16 	 format 	 Format number is set to 4.
            uint16 	 length 	 This is the length in bytes of the subtable.
            uint16 	 language 	 Please see “Note on the language field in 'cmap' subtables“ in this document.
            uint16 	 segCountX2 	 2 x segCount.
            uint16 	 searchRange 	 2 x (2**floor(log2(segCount)))
            uint16 	 entrySelector 	 log2(searchRange/2)
            uint16 	 rangeShift 	 2 x segCount - searchRange
            uint16 	 endCode[segCount] 	 End characterCode for each segment, last=0xFFFF.
            uint16 	 reservedPad 	 Set to 0.
            uint16 	 startCode[segCount] 	 Start character code for each segment.
            uint16 	 idDelta[segCount] 	 Delta for all character codes in segment.
            uint16 	 idRangeOffset[segCount] 	 Offsets into glyphIdArray or 0
            uint16 	 glyphIdArray[] 	 Glyph index array (arbitrary length)
        */
        internal new void Seek()
        {
            try
			{
				format = _font.zkc();
				length = _font.zkc();
				language = _font.zkc();
				segCountX2 = _font.zkc();
				searchRange = _font.zkc();
				entrySelector = _font.zkc();
				rangeShift = _font.zkc();

				int segCount = segCountX2 / 2;
				lengthOfGlyphIdArray = (length - (16 + 8 * segCount)) / 2;
				endCode = new ushort[segCount];
				startCode = new ushort[segCount];
				idDelta = new short[segCount];
				idRangeOffset = new ushort[segCount];
				glyphIdArray = new ushort[lengthOfGlyphIdArray];
				for (int i = 0; i < segCount; i++)
					endCode[i] = _font.zkc();
				_font.zkc();  // reservedPad
				for (int i = 0; i < segCount; i++)
					startCode[i] = _font.zkc();
				for (int i = 0; i < segCount; i++)
					idDelta[i] = _font.zkb();
				int x = 0;
				for (; x < segCount; x++)
					idRangeOffset[x] = _font.zkc();
				for (int i = 0; i < lengthOfGlyphIdArray; i++)
					glyphIdArray[i] = _font.zkc();
			}
			catch (Exception e)
			{
				throw new InvalidOperationException(nexajh.qdynlp, e);
			}
        }

	}
}
