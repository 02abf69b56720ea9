/*
 * Groups three integer constants, 1, 2 and 3, for use elsewhere.
 */
namespace IronPdf.Extensions
{
	internal class kblimm
	{
		public const int qkwvxr = 1;
		public const int qkwvxs = 2;
		public const int qkwvxt = 3;
	}
}
