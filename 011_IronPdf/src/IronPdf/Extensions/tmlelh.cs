/*
 * Declares an empty sealed class whose private constructor prevents creating instances from
 * outside it.
 */
namespace IronPdf.Extensions
{
	internal sealed class tmlelh
	{
		private tmlelh()
		{
		}
	}
}
