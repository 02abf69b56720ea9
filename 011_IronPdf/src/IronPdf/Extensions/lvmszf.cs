/*
 * Groups five integer constants, the first two of which share the value 0.
 */
namespace IronPdf.Extensions
{
	internal sealed class lvmszf
	{
		public const int qipkbg = 0;

		public const int qipkbh = 0;

		public const int qipkbi = 2;

		public const int qipkbj = 3;

		public const int qipkbk = 4;
	}
}
