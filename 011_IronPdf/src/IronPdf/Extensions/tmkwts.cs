/*
 * Holds named integer constants and one static array. Because the constants are compile-time
 * values, callers embed them when they are built.
 */
namespace IronPdf.Extensions
{
	internal sealed class tmkwts
	{
		public const int cisjok = 100000;

		public const int cisjol = 258;

		public const int cisjom = 23;

		public const int cisjon = 0;

		public const int cisjoo = 1;

		public const int cisjop = 6;

		public const int cisjoq = 50;

		public const int cisjor = 4;

		public const int cisjos = 18002;

		public const int cisjot = 20;

		public static readonly int[] cisjou;
	}
}
