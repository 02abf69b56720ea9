/*
 * Registers two handler instances in the shared fvduuf.pyksor registry, each keyed by a closed
 * fvduti<> type.
 */
namespace IronPdf.Extensions
{
	internal sealed class fvduyk
	{
		public static void oywxdp()
		{
			fvduuf registry = fvduuf.pyksor;
			registry.mvvhil(typeof(fvduti<fvduxy>), new fvduya());
			registry.mvvhil(typeof(fvduti<fvduwm>), new fvduwo());
		}
	}
}
