/*
 * Four stages numbered 0 to 3 in declaration order; Zero is default.
 */
namespace IronPdf.Extensions
{
	internal enum ProcessingStage
	{
		Zero,
		One,
		Two,
		Three
	}
}
