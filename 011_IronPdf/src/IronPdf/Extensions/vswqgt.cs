/*
 * Decode table variant of vswqgp with its own fixed symbols capacity.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswqgt : vswqgp
	{
		internal vswqgt() : base(new int[vswqqf.ymnhmm(76)])
		{
		}
	}
}
