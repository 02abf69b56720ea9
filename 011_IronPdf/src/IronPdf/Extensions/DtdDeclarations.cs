/*
 * A sealed class whose only constructor is private, so it cannot be constructed from outside the
 * class.
 */
namespace IronPdf.Extensions
{
	internal sealed class DtdDeclarations
	{
		private DtdDeclarations()
		{
		}
	}
}
