/*
 * A nested helper keeps the owner it was built with and reads rkqolg from that owner's xssofi
 * entry at a given index.
 */
namespace IronPdf.Extensions
{
	internal partial struct ofowbd
	{
		internal sealed partial class evijte
		{
			public evijte(ofowbd owner)
			{
				this.dewweq = owner;
			}

			private int ecinqj(int index)
			{
				return this.dewweq.xssofi[index].rkqolg;
			}
		}
	}
}
