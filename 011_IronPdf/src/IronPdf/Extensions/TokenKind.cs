/*
 * Integer constants for token kinds: None is -1, and Start through End run 0 to 3.
 */
namespace IronPdf.Extensions
{
	internal sealed class TokenKind
	{
		public const int Value = 1;
		public const int End = 3;
		public const int Start = 0;
		public const int Separator = 2;
		public const int None = -1;
	}
}
