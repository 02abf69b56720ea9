namespace IronPdf.Extensions
{
	/// <summary>
	/// Three values 0 to 2 declared out of order; Zero is the default.
	/// </summary>
	internal enum TriState
	{
		Zero = 0,
		Two = 2,
		One = 1
	}
}
