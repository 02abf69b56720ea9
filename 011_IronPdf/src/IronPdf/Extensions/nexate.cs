using System;

namespace IronPdf.Extensions
{
	internal class nexate : nexasx
	{
		public const string tag = "----";
		public ushort advanceWidth;
		//An unsigned integer representing the amount by which glyph in question should advance in the horizontal direction The advance width is same as the difference between the leftmost pel of the glyph's bounding box and the leftmost pel of the right-adjacent glyph.

		public short leftSideBearing;

		public nexate(nexasv fnt) : base(fnt, tag)
		{
			Read();
		}
		public void Read()
		{
			try
			{
				advanceWidth = _font.zkj();
				leftSideBearing = _font.zki();
			}
			catch (Exception e)
			{
				throw new InvalidOperationException(nexajh.qdynlp, e);
			}
		}
	}
}
