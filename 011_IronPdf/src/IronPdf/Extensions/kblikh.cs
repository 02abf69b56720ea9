/*
 * Five integer constants; ttwafk and ttwafl both equal zero.
 */
namespace IronPdf.Extensions
{
	internal sealed class kblikh
	{
		public const int ttwafk = 0;

		public const int ttwafl = 0;

		public const int ttwafm = 2;

		public const int ttwafn = 3;

		public const int ttwafo = 4;
	}
}
