/*
 * Declares three integer constants with the values 1, 2 and 3.
 */
namespace IronPdf.Extensions
{
	internal class newzyw
	{
		public const int nnfubn = 1;
		public const int nnfubo = 2;
		public const int nnfubp = 3;
	}
}
