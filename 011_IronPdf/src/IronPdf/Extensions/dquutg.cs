/*
 * Copies a table from another font unchanged: oqtmvz writes the source entry's sjdeir/abjdru byte
 * range straight out of that font's quhmjg buffer.
 */
namespace IronPdf.Extensions
{
	internal sealed class dquutg : dquutk
	{
		private readonly dquuug sourceEntry;

		public dquutg(dquuti font, dquutk sourceTable)
			: base(null, sourceTable.htykby.sjdeis)
		{
			htykbx = font;
			sourceEntry = sourceTable.htykby;
		}

		public override void oqtmvz(dquuuf writer)
		{
			writer.vjivuy(sourceEntry.sjdeip.htykbx.quhmjg.xkrewx, sourceEntry.sjdeir, sourceEntry.abjdru);
		}
	}
}
