/*
 * Decode table variant of vswqgp with its own fixed symbols capacity.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswqgs : vswqgp
	{
		internal vswqgs() : base(new int[vswqqf.ymnhmm(4385)])
		{
		}
	}
}
