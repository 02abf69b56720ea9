/*
 * Groups seven named integer constants that cover the values -1 through 5.
 */
namespace IronPdf.Extensions
	{
	internal sealed class oqlfvl
		{
		public const int hclwae = 0;
		public const int hclwaf = 1;
		public const int hclwag = 2;
		public const int hclwah = 5;
		public const int hclwai = 4;
		public const int hclwaj = -1;
		public const int hclwak = 3;
		}
	}
