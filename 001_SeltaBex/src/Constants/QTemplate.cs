/*
 * Question template code strings: C01v2, C02v2, C03 and C04.
 */
namespace SeltaBex.Constants
{
	public static class QTemplate
	{
		public const string C01v2 = "C01v2";
		public const string C02v2 = "C02v2";
		public const string C03 = "C03";
		public const string C04 = "C04";
	}
}
