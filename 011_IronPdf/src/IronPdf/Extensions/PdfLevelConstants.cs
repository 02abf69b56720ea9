/*
 * Integer level values; Unset and Default are both 0, so they cannot be told apart.
 */
namespace IronPdf.Extensions
{
	internal sealed class PdfLevelConstants
	{
		public const int Unset = 0;

		public const int Default = 0;

		public const int Level2 = 2;

		public const int Level3 = 3;

		public const int Level4 = 4;
	}
}
