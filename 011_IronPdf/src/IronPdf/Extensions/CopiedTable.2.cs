/*
 * Re-emits an existing font table unchanged. It reuses the source table's tag and, after base
 * rcjsoh, copies the source's srowtg and srowte values. It writes the bytes at the source offset
 * straight from the source font's buffer.
 */
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
	internal sealed class CopiedTable : esyuvh
	{
		public CopiedTable(esyuvf font, esyuvh table) : base(null, table.rfwsrg.srowti)
		{
			this.rfwsrf = font;
			this.source = table.rfwsrg;
		}

		public override void rcjsoh()
		{
			base.rcjsoh();
			this.rfwsrg.srowtg = this.source.srowtg;
			this.rfwsrg.srowte = this.source.srowte;
		}

		public override void rcjsoi(esyuwc writer)
		{
			writer.fsvbrw(this.source.srowtf.rfwsrf.kirikd.bbvqei, this.source.srowth, this.source.sstfrk);
		}

		private readonly esyuwd source;
	}
}
