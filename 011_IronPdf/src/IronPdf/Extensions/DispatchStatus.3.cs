/*
 * Named integer status codes with no instance state; the values are not in declaration order, and
 * Failed is the only negative one.
 */
namespace IronPdf.Extensions
{
	internal sealed class DispatchStatus
	{
		public const int Ok = 0;

		public const int Handled = 1;

		public const int Skipped = 2;

		public const int Aborted = 5;

		public const int Retry = 4;

		public const int Failed = -1;

		public const int Deferred = 3;
		
		public DispatchStatus()
		{
		}
	}
}
