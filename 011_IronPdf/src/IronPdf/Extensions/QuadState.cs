/*
 * Four values 0 to 3 declared out of order; Zero is the default.
 */
namespace IronPdf.Extensions
{
	internal enum QuadState
	{
		Three = 3,
		Zero = 0,
		One = 1,
		Two = 2
	}
}
