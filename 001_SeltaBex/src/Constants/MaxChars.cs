/*
 * Character limits per text kind, such as 121 for AText and 432 for QText.
 */
namespace SeltaBex.Constants
{
	public static class MaxChars
	{
		public const int AText = 121;
		public const int AShortText = 36;
		public const int QText = 432;
		public const int Gtext = 80;
		public const int Ptext = 280;
	}
}
