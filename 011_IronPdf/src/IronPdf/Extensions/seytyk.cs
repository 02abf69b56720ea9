/*
 * Holds three integer constants, valued one to three, and nothing else.
 */
namespace IronPdf.Extensions
{
	internal sealed class seytyk
	{
		public const int peuret = 1;
		public const int peureu = 2;
		public const int peurev = 3;
	}
}
