/*
 * Integer mode values: Undefined and Default both equal 0, followed by 2, 3 and 4.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class ModeConstants
	{
		public const int Undefined = 0;

		public const int Default = 0;

		public const int Second = 2;

		public const int Third = 3;

		public const int Fourth = 4;
	}
}
