namespace IronPdf.Extensions
{
	/// <summary>
	/// Four values 0 to 3 declared out of order; Zero is default.
	/// </summary>
	internal enum ShareMode
	{
		Zero = 0,
		One = 1,
		Three = 3,
		Two = 2
	}
}
