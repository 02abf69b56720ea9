/*
 * Builds the shared xmuudi results once, in the static constructor, so evaluation code returns the
 * same instances and does not allocate new ones. omonmc holds the passing code, and rwjhgf turns
 * any other result into a thrown exception.
 */
namespace IronPdf.Extensions
{
	internal sealed class xmuudj
	{
		public static xmuudi omonmc;
		public static xmuudi omonmd;
		public static xmuudi omonme;
		public static xmuudi omonmf;
		public static xmuudi omonmg;
		public static xmuudi omonmh;
		public static xmuudi omonmi;
		public static xmuudi omonmj;
		public static xmuudi omonmk;
		public static xmuudi omonml;
		public static void rwjhgf(xmuudi result)
		{
			// A passing result returns with nothing thrown; any other code throws its xmutwx with
			// no inner exception beyond the stored one.
			if (!result.xjupbx())
			{
				throw result.xjupby(null);
			}
		}
		static xmuudj()
		{
			xmuudj.omonmc = new xmuudi(xmuzqi.dmgoao(1));
			xmuudj.omonmd = new xmuudi(xmuzqi.dmgoao(3));
			xmuudj.omonme = new xmuudi(xmuzqi.dmgoao(4));
			xmuudj.omonmf = new xmuudi(xmuzqi.dmgoao(14));
			xmuudj.omonmg = new xmuudi(xmuzqi.dmgoao(2));
			xmuudj.omonmh = new xmuudi(xmuzqi.dmgoao(5));
			xmuudj.omonmi = new xmuudi(xmuzqi.dmgoao(32));
			xmuudj.omonmj = new xmuudi(xmuzqi.dmgoao(15));
			xmuudj.omonmk = new xmuudi(xmuzqi.dmgoao(58));
			xmuudj.omonml = new xmuudi(xmuzqi.dmgoao(79));
		}
	}
}
