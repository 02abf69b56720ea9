/*
 * Five integer constants; the first two share the value 0.
 */
namespace IronPdf.Extensions
{
	internal sealed class fvdyjp
	{
		public const int oiyuis = 0;

		public const int oiyuit = 0;

		public const int oiyuiu = 2;

		public const int oiyuiv = 3;

		public const int oiyuiw = 4;
	}
}
