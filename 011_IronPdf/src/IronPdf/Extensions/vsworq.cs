/*
 * Declares seven integer constants: the values 0 through 5 out of order, plus -1.
 */
namespace IronPdf.Extensions
{
	internal sealed class vsworq
	{
		public const int cqmdgx = 0;

		public const int cqmdgy = 1;

		public const int cqmdgz = 2;

		public const int cqmdha = 5;

		public const int cqmdhb = 4;

		public const int cqmdhc = -1;

		public const int cqmdhd = 3;
	}
}
