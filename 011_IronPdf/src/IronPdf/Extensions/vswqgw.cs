/*
 * Decode table variant of vswqgp with its own fixed symbols capacity.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswqgw : vswqgp
	{
		internal vswqgw() : base(new int[vswqqf.ymnhmm(86)])
		{
		}
	}
}
