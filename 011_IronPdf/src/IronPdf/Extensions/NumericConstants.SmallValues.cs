/*
 * Named integer constants for minus one through three, available only within this assembly.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class NumericConstants
	{
		public const int ValueOne = 1;

		public const int ValueThree = 3;

		public const int ValueZero = 0;

		public const int ValueTwo = 2;

		public const int ValueMinusOne = -1;
	}
}
