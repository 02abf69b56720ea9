/*
 * Five async members each pass a key from ConstantTable to a helper on this object (SafeValueTask
 * or SafeScalarTask), await it without resuming on the captured context, and cast the result to a
 * nullable or string type.
 */
using IronPdf.Extensions;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal partial class SafeAsNoTracking : SafeQueryBase, ISafeAsNoTracking
    {
        public async Task<DateTimeOffset?> SafeDateScalarTask(CancellationToken cancellationToken)
        {
            // The cast unboxes, so the helper must yield a boxed DateTimeOffset or null.
            return (DateTimeOffset?)await this.SafeValueTask(ConstantTable.GetInt32(31),
              cancellationToken).ConfigureAwait(false);
        }

        public async Task<double?> SafeAverageScalarTask(CancellationToken cancellationToken)
        {
            // Unboxing must match exactly: a boxed int 3 throws InvalidCastException rather than
            // becoming 3.0.
            return (double?)await this.SafeScalarTask(ConstantTable.GetInt32(2),
              cancellationToken).ConfigureAwait(false);
        }
        public async Task<decimal?> SafeSum(CancellationToken cancellationToken)
        {
            return (decimal?)await this.SafeScalarTask(ConstantTable.GetInt32(32), cancellationToken).
              ConfigureAwait(false);
        }

        public async Task<int?> SafeCountScalarTask(CancellationToken cancellationToken)
        {
            // A null result gives a null count, not zero.
            return (int?)await this.SafeScalarTask(ConstantTable.GetInt32(1),  cancellationToken).
               ConfigureAwait(false);
        }

        public async Task<string> SafeToQueryString(CancellationToken cancellationToken)
        {
            // A null result passes through; a non-string result throws InvalidCastException.
            return (string)await this.SafeValueTask(ConstantTable.GetInt32(8), cancellationToken).ConfigureAwait(false);
        }
    }
}
