/*
 * Reads the next value through ReadObjectAsync and casts the returned object to a string, int,
 * double, decimal or DateTimeOffset result, with null passing through as null. Each reader awaits
 * without resuming on the caller's captured context.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal partial class JsonSerializer
    {
        #region Boxed Primitives

        public async Task<string> ReadStringAsync(CancellationToken cancellationToken)
        {
            var resp = await ReadObjectAsync(cancellationToken).ConfigureAwait(false);
            // A null object yields null, and any object that is not a string makes this cast throw
            // InvalidCastException.
            return (string)resp;
        }

        public async Task<int?> ReadInt32Async(CancellationToken cancellationToken)
        {
            var resp = await ReadObjectAsync(cancellationToken).ConfigureAwait(false);
            // Unboxing needs the object to be exactly a boxed int or null, so a boxed long or
            // double holding the same number throws instead of converting.
            return (int?)resp;
        }

        public async Task<double?> ReadDoubleAsync(CancellationToken cancellationToken)
        {
            var resp = await ReadObjectAsync(cancellationToken).ConfigureAwait(false);
            return (double?)resp;
        }

        public async Task<decimal?> ReadDecimalAsync(CancellationToken cancellationToken)
        {
            var resp = await ReadObjectAsync(cancellationToken).ConfigureAwait(false);
            return (decimal?)resp;
        }

        public async Task<DateTimeOffset?> ReadDateTimeAsync(CancellationToken cancellationToken)
        {
            var resp = await ReadObjectAsync(cancellationToken).ConfigureAwait(false);
            return (DateTimeOffset?)resp;
        }

        #endregion
    }
}
