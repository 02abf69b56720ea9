namespace IronPdf.Extensions
{
	/// <summary>
	/// Nine steps numbered 0 to 8 in declaration order; Zero is default.
	/// </summary>
	internal enum StepKind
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
