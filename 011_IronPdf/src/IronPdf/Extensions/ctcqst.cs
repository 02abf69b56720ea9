/*
 * Holds three integer constants, valued 1, 2 and 3.
 */
namespace IronPdf.Extensions
{
	internal sealed class ctcqst
	{
		public const int etwhcl = 1;

		public const int etwhcm = 2;

		public const int etwhcn = 3;
	}
}
