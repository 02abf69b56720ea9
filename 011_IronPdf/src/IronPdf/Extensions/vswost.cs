/*
 * Holds three public integer constants with the values 1, 2 and 3.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswost
	{
		public const int mxbsqy = 1;

		public const int mxbsqz = 2;

		public const int mxbsra = 3;
	}
}
