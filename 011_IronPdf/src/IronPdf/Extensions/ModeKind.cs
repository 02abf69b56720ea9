/*
 * Primary is 0 and therefore the default; Secondary is 1.
 */
namespace IronPdf.Extensions
{
	internal enum ModeKind
	{
		Primary,
		Secondary
	}
}
