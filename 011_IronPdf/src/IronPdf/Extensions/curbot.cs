/*
 * Copies a table from another font unchanged: mhkcfk reuses the source record's xafklv and xafklt,
 * and mhkcfl writes the source bytes straight from the source font's buffer.
 */
namespace IronPdf.Extensions;

internal sealed class curbot : curbox
{
	private readonly curbps sourceTable;

	public curbot(curbov font, curbox source)
		: base(null, source.cuihtc.xafklx)
	{
		cuihtb = font;
		sourceTable = source.cuihtc;
	}

	public override void mhkcfk()
	{
		base.mhkcfk();
		cuihtc.xafklv = sourceTable.xafklv;
		cuihtc.xafklt = sourceTable.xafklt;
	}

	public override void mhkcfl(curbpr writer)
	{
		writer.dndhhp(sourceTable.xafklu.cuihtb.djscth.nkccdl, sourceTable.xafklw, sourceTable.mxtgoe);
	}
}
