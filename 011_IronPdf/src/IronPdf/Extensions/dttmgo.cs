/*
 * Wraps another dttmgr by sharing its metrics object: the base receives null plus the source's
 * yqvhkf, xlklcw copies yqvhki and yqvhkg from the source after base setup, and xlklcv hands
 * source values to target.hcytpz.
 */
namespace IronPdf.Extensions;

internal class dttmgo : dttmgr
{
	private readonly dttmhl sourceMetrics;

	public dttmgo(dttmgq fontFile, dttmgr source)
		: base(null, source.xojgmg.yqvhkf)
	{
		xojgmf = fontFile;
		sourceMetrics = source.xojgmg;
	}

	public override void xlklcw()
	{
		base.xlklcw();
		xojgmg.yqvhki = sourceMetrics.yqvhki;
		xojgmg.yqvhkg = sourceMetrics.yqvhkg;
	}

	public override void xlklcv(dttmhk target)
	{
		target.hcytpz(sourceMetrics.yqvhkj.xojgmf.xpxmqw.vkrmbz, sourceMetrics.yqvhkh, sourceMetrics.nepfkp);
	}
}
