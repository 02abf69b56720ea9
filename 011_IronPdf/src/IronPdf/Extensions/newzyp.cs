/*
 * Body component holding a fixed marker byte sequence, with no behaviour beyond its base.
 */
namespace IronPdf.Extensions
{
	internal class newzyp : newzvu
	{
		private static readonly byte[] markerBytes = newztb.yjq(nexayx.ecopfq("", 62913));

		public newzyp(newzym writer)
			: base(writer)
		{
		}
	}
}
