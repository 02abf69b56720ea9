/*
 * Wraps a font's glyph data table. One constructor starts an empty table; the other binds a source
 * font and calls ldjdpd. Glyph positions are the table start plus entries of the font's delmyi
 * offset array. rcjsoh derives the length and srowte from Data, and rcjsoi writes Data out.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
	internal sealed partial class GlyphTable : esyuvh
	{
		public GlyphTable() : base(null, esyylf.vnctqi(617662))
		{
			this.rfwsrg.srowti = esyylf.vnctqi(617662);
		}

		public GlyphTable(esyuvf font) : base(font, esyylf.vnctqi(617659))
		{
			this.rfwsrg.srowti = esyylf.vnctqi(617659);
			this.ldjdpd();
		}

		/// <summary>
		/// Adds to glyphs, used as a set of keys, each glyph index that the glyph's record
		/// references, one level deep with no recursion. It returns at once for an empty glyph,
		/// whose two offsets are equal, or when the first value read passes the threshold check.
		/// Otherwise each pass reads a flag word and an index, stops when the continuation bit is
		/// clear, and skips argument bytes whose size the flag bits decide.
		/// </summary>
		private void CollectComponents(Dictionary<int, object> glyphs, int glyphIndex)
		{
			int num = this.GetGlyphOffset(glyphIndex);
			if (num == this.GetGlyphOffset(glyphIndex + esyylg.vnctql(2)))
			{
				return;
			}
			this.rfwsrf.kirikg = num;
			if (this.rfwsrf.giuvmb() >= esyylg.vnctql(0))
			{
				return;
			}
			this.rfwsrf.giuvlz(esyylg.vnctql(7));
			for (;;)
			{
				int num3 = this.rfwsrf.giuvmh();
				int num4 = this.rfwsrf.giuvmh();
				if (!glyphs.ContainsKey(num4))
				{
					glyphs.Add(num4, null);
				}
				if ((num3 & esyylg.vnctql(37)) == 0)
				{
					return;
				}
				int num5 = ((num3 & esyylg.vnctql(2)) == 0) ? esyylg.vnctql(4) : esyylg.vnctql(1);
				if ((num3 & esyylg.vnctql(7)) != 0)
				{
					num5 += esyylg.vnctql(4);
				}
				else if ((num3 & esyylg.vnctql(57)) != 0)
				{
					num5 += esyylg.vnctql(1);
				}
				if ((num3 & esyylg.vnctql(60)) != 0)
				{
					num5 += esyylg.vnctql(7);
				}
				this.rfwsrf.giuvlz(num5);
			}
		}

		public int GetGlyphLength(int glyphIndex)
		{
			return this.rfwsrf.delmyi.Offsets[glyphIndex + esyylg.vnctql(2)] - this.rfwsrf.delmyi.Offsets[glyphIndex];
		}

		public int GetGlyphOffset(int glyphIndex)
		{
			return this.rfwsrg.srowth + this.rfwsrf.delmyi.Offsets[glyphIndex];
		}

		public override void rcjsoh()
		{
			base.rcjsoh();
			// Keeps a length that is already set; only a zero length is replaced by Data.Length.
			if (this.rfwsrg.srowtg == 0)
			{
				this.rfwsrg.srowtg = this.Data.Length;
			}
			this.rfwsrg.srowte = esyuvh.plewyq(this.Data);
		}

		public override void rcjsoi(esyuwc writer)
		{
			writer.fsvbrw(this.Data, esyylg.vnctql(0), this.rfwsrg.sstfrk);
		}

		private const int ArgsAreWords = 1;

		private const int MoreComponents = 32;

		private const int HasScale = 8;

		private const int HasTwoByTwo = 128;

		private const int HasXYScale = 64;

		public const string TableTag = "glyf";

		internal byte[] Data;
	}
}
