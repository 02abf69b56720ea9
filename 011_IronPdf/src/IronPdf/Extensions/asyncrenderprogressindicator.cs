/*
 * Runs browser-page steps for progress reporting strictly in sequence, with each overload awaiting
 * its prerequisite (an earlier task, page initialization or a URL load) before its next step. A
 * faulted prerequisite rethrows at its await and skips the steps after it.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    internal partial class AsyncRenderProgressIndicator : RenderProgressIndicator
    {
        internal async Task receiveprogressstatusasync(Task previoustask, Uri url, CancellationToken cancellationToken = default)
        {
            await previoustask.ConfigureAwait(false);
            // OriginalString passes the URL text exactly as the Uri was constructed with, not a
            // normalized form.
            await this.loadurlinchrome(url.OriginalString, true, cancellationToken).ConfigureAwait(false);
        }

        internal async Task receiveprogressstatusasync(string script, CancellationToken cancellationToken = default)
        {
            await this.receivestatuspageinitializedasync(cancellationToken).ConfigureAwait(false);
            // The caller's script runs between two fixed table scripts, all on the same page and
            // in this order.
            await ChromeScriptRunner.runscriptasync(this.browserpage, StringTable.Get(349341), cancellationToken).ConfigureAwait(false);
            await ChromeScriptRunner.runscriptasync(this.browserpage, script, cancellationToken).ConfigureAwait(false);
            await ChromeScriptRunner.runscriptasync(this.browserpage, StringTable.Get(349338), cancellationToken).ConfigureAwait(false);
        }

        internal async Task receiveprogressstatusasync(Task loadurltask, string statuslist, CancellationToken cancellationToken = default)
        {
            // The status list is only sent once the load task has completed.
            await loadurltask.ConfigureAwait(false);
            await this.receivestatusscriptasync(statuslist, cancellationToken).ConfigureAwait(false);
        }
    }
}
