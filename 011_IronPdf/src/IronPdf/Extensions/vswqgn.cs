/*
 * Decode table variant of vswqgp with its own fixed symbols capacity.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswqgn : vswqgp
	{
		internal vswqgn() : base(new int[vswqqf.ymnhmm(49)])
		{
		}
	}
}
