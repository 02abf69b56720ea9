/*
 * Passes another table through unchanged: obbvtn copies the source's ielgeo and ielgem, and obbvto
 * writes the source's original bytes straight from its reader's buffer instead of re-encoding
 * them.
 */
namespace IronPdf.Extensions
{
	internal class kbljgj : kbljgn
	{
		private readonly kbljhi source;

		public kbljgj(kbljgl reader, kbljgn table) : base(null, table.tejuat.ielgeq)
		{
			tejuas = reader;
			source = table.tejuat;
		}

		public override void obbvtn()
		{
			base.obbvtn();
			tejuat.ielgeo = source.ielgeo;
			tejuat.ielgem = source.ielgem;
		}

		public override void obbvto(kbljhh writer)
		{
			writer.ruochq(source.ielgen.tejuas.bdvadg.rysbcm, source.ielgep, source.hrhccy);
		}
	}
}
