/*
 * Four phases numbered 0 to 3 in declaration order; Zero is default.
 */
namespace IronPdf.Extensions
{
	internal enum PhaseKind
	{
		Zero,
		One,
		Two,
		Three
	}
}
