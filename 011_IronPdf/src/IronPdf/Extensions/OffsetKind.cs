/*
 * Values -1 to 4; the default is Zero, not Unspecified, which is -1.
 */
namespace IronPdf.Extensions
{
	internal enum OffsetKind
	{
		Three = 3,
		One = 1,
		Zero = 0,
		Unspecified = -1,
		Two = 2,
		Four = 4
	}
}
