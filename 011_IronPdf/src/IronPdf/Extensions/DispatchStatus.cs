/*
 * Integer status codes as named constants; all seven values differ, and only StatusError is
 * negative.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class DispatchStatus
	{
		public const int StatusOk = 0;

		public const int StatusHandled = 1;

		public const int StatusSkipped = 2;

		public const int StatusStop = 5;

		public const int StatusRetry = 4;

		public const int StatusError = -1;

		public const int StatusPending = 3;
	}
}
