/*
 * Integer status codes whose values are not in declaration order; Failed is the only negative one.
 */
namespace IronPdf.Extensions
{
	internal sealed class ExtensionResult
	{
		public const int Success = 0;

		public const int Pending = 1;

		public const int Partial = 2;

		public const int NotFound = 5;

		public const int Cancelled = 4;

		public const int Failed = -1;

		public const int Skipped = 3;
	}
}
