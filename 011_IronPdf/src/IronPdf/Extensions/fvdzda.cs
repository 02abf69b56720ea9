using System;
using System.Threading.Tasks;
using System.Threading;
namespace IronPdf.Extensions
{
    internal sealed partial class fvdzda : fvdzcw, fvdzcg
    {
        /// <summary>
        /// Gets the rendering date asynchronously.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The rendering date, or null.</returns>
        public async Task<DateTimeOffset?> GetRenderingDateAsync(CancellationToken cancellationToken)
        {
            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context, so a caller that blocks on this task from such a context does not deadlock.
            // The rendering date and file path are read through wxapyc, while the numeric settings
            // go through wxapyd.
            return (DateTimeOffset?)await wxapyc(fvdzdb.RenderingDate, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Gets the timeout asynchronously.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The timeout, or null.</returns>
        public async Task<decimal?> GetTimeoutAsync(CancellationToken cancellationToken)
        {
            // The token is passed straight to the read, so any cancellation comes from that call.
            // The cast applies to the awaited value and fails if it holds another type.
            return (decimal?)await wxapyd(fvdzdb.Timeout, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Gets the zoom asynchronously.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The zoom, or null.</returns>
        public async Task<double?> GetZoomAsync(CancellationToken cancellationToken)
        {
            return (double?)await wxapyd(fvdzdb.Zoom, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Gets the render delay asynchronously.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The render delay, or null.</returns>
        public async Task<int?> GetRenderDelayAsync(CancellationToken cancellationToken)
        {
            // A missing setting yields null here instead of zero, so callers can tell it apart
            // from a zero delay.
            return (int?)await wxapyd(fvdzdb.RenderDelay, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Gets the file path asynchronously.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The file path.</returns>
        public async Task<string> GetFilePathAsync(CancellationToken cancellationToken)
        {
            // The file path has no nullable wrapper, so a null result passes through unchanged.
            return (string)await wxapyc(fvdzdb.FilePath, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        }
    }
}
