/*
 * Integer codes for a game answer: Yes is 1 and No is 2.
 */
namespace SeltaBex.Constants
{
	public static class GameAns
	{
		public const int Yes = 1;
		public const int No = 2;
	}
}
