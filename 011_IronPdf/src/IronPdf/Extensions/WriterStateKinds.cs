/*
 * Integer constants for four kinds, numbered 0 to 3, plus -1 for an unset kind.
 */
namespace IronPdf.Extensions
{
	internal sealed class WriterStateKinds
	{
		public const int KindA = 1;

		public const int KindB = 3;

		public const int KindC = 0;

		public const int KindD = 2;

		public const int Unset = -1;
	}
}
