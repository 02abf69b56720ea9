/*
 * Holds three integer constants with the consecutive values 1, 2 and 3.
 */
namespace IronPdf.Extensions
{
	internal class wwbkct
	{
		public const int apvtdx = 1;

		public const int apvtdy = 2;

		public const int apvtdz = 3;
	}
}
