using System;
using System.Threading;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Typed asynchronous accessors over raw values looked up by key.
    /// </summary>
    internal sealed partial class AsyncPropertyBag : IPropertySource, IAsyncValueSource
    {
        /// <summary>
        /// Gets the stored date value, or null when none is set.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        public async Task<DateTimeOffset?> GetDateAsync(CancellationToken cancellationToken)
        {
            // ConfigureAwait(false) keeps the continuation off the caller's captured context, so a
            // caller that blocks on the task from a single-threaded context does not deadlock on
            // this step. The cast runs on the awaited raw value, so a value of another type fails
            // here rather than at the call site.
            return (DateTimeOffset?)await GetValueAsync(PropertyKey.DateValue, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets the stored decimal value, or null when none is set.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        public async Task<decimal?> GetDecimalAsync(CancellationToken cancellationToken)
        {
            // Decimal, double and integer all read through GetNumberAsync with their own keys.
            // Each cast must match what that lookup returns for the key.
            return (decimal?)await GetNumberAsync(PropertyKey.DecimalValue, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets the stored floating-point value, or null when none is set.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        public async Task<double?> GetDoubleAsync(CancellationToken cancellationToken)
        {
            return (double?)await GetNumberAsync(PropertyKey.DoubleValue, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets the stored integer value, or null when none is set.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        public async Task<int?> GetIntegerAsync(CancellationToken cancellationToken)
        {
            // A stored number that does not fit the integer cast surfaces here as an exception or
            // a changed value.
            return (int?)await GetNumberAsync(PropertyKey.IntegerValue, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets the stored text value, or null when none is set.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        public async Task<string> GetTextAsync(CancellationToken cancellationToken)
        {
            // The string cast passes null through when no text is set.
            return (string)await GetValueAsync(PropertyKey.TextValue, cancellationToken).ConfigureAwait(false);
        }
    }
}
