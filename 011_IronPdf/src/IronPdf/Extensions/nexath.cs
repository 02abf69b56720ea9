/*
 * Reads one vertical metric record on construction: advanceHeight then topSideBearing from the
 * font's current position, wrapping any read failure in InvalidOperationException.
 */
using System;

namespace IronPdf.Extensions
{
	internal class nexath : nexasx
	{
		public const string tag = "----";
		public ushort advanceHeight;
		public short topSideBearing;

		public nexath(nexasv fnt) : base(fnt, tag)
		{
			Read();
		}
		public void Read()
		{
			try
			{
				advanceHeight = _font.zkj();
				topSideBearing = _font.zki();
			}
			catch (Exception e)
			{
				throw new InvalidOperationException(nexajh.qdynlp, e); 
			}
		}
	}
}
