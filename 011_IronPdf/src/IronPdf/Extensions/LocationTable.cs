/*
 * Reads and rebuilds a font's glyph offset table, choosing a short or long entry format from the
 * font's delmyc.rfwssn field. ReadOffsets decodes the entries into Offsets, which GlyphTable uses
 * to locate glyphs. rcjsoh re-encodes Offsets into data and sets the length and srowte, and rcjsoi
 * writes that buffer.
 */
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
	internal sealed class LocationTable : esyuvh
	{
		public LocationTable() : base(null, esyylf.vnctqi(617599))
		{
			this.rfwsrg.srowti = esyylf.vnctqi(617599);
		}

		public LocationTable(esyuvf font) : base(font, esyylf.vnctqi(617572))
		{
			// Takes the existing record from the font's delmxv directory, so its offset and length
			// describe the stored table before ReadOffsets uses them.
			this.rfwsrg = this.rfwsrf.delmxv[esyylf.vnctqi(617572)];
			this.ReadOffsets();
		}

		public override void rcjsoh()
		{
			this.rfwsrg.srowth = esyylg.vnctql(0);
			if (this.IsShortFormat)
			{
				this.rfwsrg.srowtg = this.Offsets.Length * esyylg.vnctql(4);
			}
			else
			{
				this.rfwsrg.srowtg = this.Offsets.Length * esyylg.vnctql(1);
			}
			this.data = new byte[this.rfwsrg.sstfrk];
			int num = this.Offsets.Length;
			int num2 = esyylg.vnctql(0);
			int i = 0;
			if (this.IsShortFormat)
			{
				while (i < num)
				{
					// Short entries store the offset divided by the same factor ReadOffsets
					// multiplies by. Offsets that are multiples of that factor round-trip exactly,
					// and any remainder is dropped.
					ushort num3 = (ushort)(this.Offsets[i] / esyylg.vnctql(4));
					this.data[num2++] = (byte)(num3 >> esyylg.vnctql(7));
					this.data[num2++] = (byte)num3;
					i += esyylg.vnctql(2);
				}
			}
			else
			{
				for (int j = esyylg.vnctql(0); j < num; j += esyylg.vnctql(2))
				{
					int num4 = this.Offsets[j];
					this.data[num2++] = (byte)(num4 >> esyylg.vnctql(16));
					this.data[num2++] = (byte)(num4 >> esyylg.vnctql(24));
					this.data[num2++] = (byte)num4;
					this.data[num2++] = (byte)(num4 >> esyylg.vnctql(8));
				}
			}
			this.rfwsrg.srowte = esyuvh.plewyq(this.data);
		}

		public void ReadOffsets()
		{
			bool flag = this.rfwsrf.delmyc.rfwssn == esyylg.vnctql(0);
			this.IsShortFormat = flag;
			// Moves the font's read position to the table start before reading. The entry count is
			// the table length divided by the per-entry size.
			this.rfwsrf.kirikg = this.rfwsrg.srowth;
			if (this.IsShortFormat)
			{
				int num = this.rfwsrg.srowtg / esyylg.vnctql(4);
				this.Offsets = new int[num];
				for (int i = esyylg.vnctql(0); i < num; i += esyylg.vnctql(2))
				{
					this.Offsets[i] = esyylg.vnctql(4) * (int)this.rfwsrf.giuvmh();
				}
				return;
			}
			int num2 = this.rfwsrg.srowtg / esyylg.vnctql(1);
			this.Offsets = new int[num2];
			for (int j = esyylg.vnctql(0); j < num2; j += esyylg.vnctql(2))
			{
				this.Offsets[j] = (int)this.rfwsrf.giuvmd();
			}
		}

		public override void rcjsoi(esyuwc writer)
		{
			writer.fsvbrw(this.data, esyylg.vnctql(0), this.rfwsrg.sstfrk);
		}

		public const string TableTag = "loca";

		private byte[] data;

		internal int[] Offsets;

		public bool IsShortFormat;
	}
}
