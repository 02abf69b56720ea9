using System;
using System.Threading;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    #nullable enable
    /// <summary>
    /// Provides async access to typed metadata values using well-known fields.
    /// </summary>
internal sealed partial class MetadataExtensions : MetadataExtensionBase, IMetadataExtension
    {
        /// <summary>
        /// Gets the timestamp value asynchronously.
        /// </summary>
        public async Task<DateTimeOffset?> GetTimestampAsync(CancellationToken cancellationToken)
            => (DateTimeOffset?)await GetValueAsync(MetadataField.Timestamp, cancellationToken).ConfigureAwait(false);

        /// <summary>
        /// Gets the decimal amount value asynchronously.
        /// </summary>
        public async Task<decimal?> GetAmountAsync(CancellationToken cancellationToken)
            => (decimal?)await GetNumberAsync(MetadataField.Amount, cancellationToken).ConfigureAwait(false);

        /// <summary>
        /// Gets the ratio value asynchronously.
        /// </summary>
        public async Task<double?> GetRatioAsync(CancellationToken cancellationToken)
            => (double?)await GetNumberAsync(MetadataField.Ratio, cancellationToken).ConfigureAwait(false);

        /// <summary>
        /// Gets the count value asynchronously.
        /// </summary>
        public async Task<int?> GetCountAsync(CancellationToken cancellationToken)
            => (int?)await GetNumberAsync(MetadataField.Count, cancellationToken).ConfigureAwait(false);

        /// <summary>
        /// Gets the text value asynchronously.
        /// </summary>
        public async Task<string?> GetTextAsync(CancellationToken cancellationToken)
            => (string?)await GetValueAsync(MetadataField.Text, cancellationToken).ConfigureAwait(false);
    }
}
