/*
 * Holds three integer mode constants, numbered one to three; instances carry no state.
 */
namespace IronPdf.Extensions
{
	internal sealed class OutputModes
	{
		public const int ModeOne = 1;

		public const int ModeTwo = 2;

		public const int ModeThree = 3;

		public OutputModes()
		{
		}
	}
}
