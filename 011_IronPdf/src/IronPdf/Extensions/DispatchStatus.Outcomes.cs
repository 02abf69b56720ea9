/*
 * Integer status codes kept as constants: non-negative values run from handled to rejected, and -1
 * marks an error.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class DispatchStatus
    {
        public const int Handled = 0;

        public const int Ignored = 1;

        public const int Deferred = 2;

        public const int Rejected = 5;

        public const int Cancelled = 4;

        public const int Error = -1;

        public const int Pending = 3;

        public DispatchStatus()
        {
        }
    }
}
