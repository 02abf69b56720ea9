/*
 * Four values 0 to 3 declared out of order; Zero is the default.
 */
namespace IronPdf.Extensions
{
	internal enum OrderKind
	{
		Zero = 0,
		One = 1,
		Three = 3,
		Two = 2
	}
}
