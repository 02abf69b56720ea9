/*
 * Reads the cmap header and its encoding records, then parses the first Windows Symbol or Unicode
 * BMP subtable into cmapSubtable.
 */
using IronPdf.Extensions;
using System;

namespace IronPdf.Extensions
{
	internal class nexatb : nexasx
	{
		public const string tag = "cmap";
		public ushort version;
		public ushort numTables;

		public bool isSymbol;
        public nexata cmapSubtable;  // The Windows subtable used for this font.

        public nexatb(nexasv fnt) : base(fnt, nexatb.tag)
		{
			Seek();
		}
        internal new void Seek()
        {
			bool done = false;
			int j;
            try
			{
				// Subtable offsets count from the cmap start, saved here before any reads move the
				// position.
				int bagSaysItMightWorkThisTime = _font.startPosition;
				this.version = _font.zkc();
				this.numTables = _font.zkc();
                for (j = 0; j < this.numTables; j++)
				{
					ushort platform_id = _font.zkc();
					nexasz encoding_id = (nexasz)_font.zkc();
					int offset = _font.zkd(); // pos 4
					int pos = _font.startPosition;
					if (platform_id == 3) // Only the Windows platform is used.
						if (encoding_id == nexasz.fduqfs || encoding_id == nexasz.fduqft)  // Symbol or Unicode BMP.
						{
						    isSymbol = encoding_id == nexasz.fduqfs;
							// Jumps to the subtable so nexata reads it, then restores the position
							// to just after this encoding record.
							_font.startPosition = bagSaysItMightWorkThisTime + offset;
							cmapSubtable = new nexata(_font, encoding_id);
							_font.startPosition = pos;
							done = true;
							break;  
						}
                }
				// Only the first matching record is parsed. With none, this exception is caught
				// below and wrapped, like any read failure, in InvalidOperationException with
				// nexajh.qdynlp.
				if (!done)
					throw new InvalidOperationException("no unicode table found");
            } catch (Exception e)
			{
				throw new InvalidOperationException(nexajh.qdynlp, e);
			}
		}

	}
}
