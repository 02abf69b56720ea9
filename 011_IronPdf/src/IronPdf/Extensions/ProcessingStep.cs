/*
 * Nine steps numbered 0 to 8 in declaration order; Zero is default.
 */
namespace IronPdf.Extensions
{
	internal enum ProcessingStep
	{
		Zero,
		One,
		Two,
		Three,
		Four,
		Five,
		Six,
		Seven,
		Eight
	}
}
