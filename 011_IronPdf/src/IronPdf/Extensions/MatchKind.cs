/*
 * Four values 0 to 3 declared out of order; Zero is the default.
 */
namespace IronPdf.Extensions
{
	internal enum MatchKind
	{
		Three = 3,
		Two = 2,
		Zero = 0,
		One = 1
	}
}
