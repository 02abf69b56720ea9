/*
 * Decode table variant of vswqgp with its own fixed symbols capacity.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswqgu : vswqgp
	{
		internal vswqgu() : base(new int[vswqqf.ymnhmm(20)])
		{
		}
	}
}
