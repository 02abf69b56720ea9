/*
 * Async helpers for a JSON writer that emit a TimeSpan, Uri, string or comment as text through
 * lvmtsi.bxtmqj on kvabvz. The Uri and string helpers await a task already in progress before
 * writing, so output stays in order.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
namespace IronPdf.Extensions
{
	internal partial class lvmtsf : lvmtsh
	{
		private async Task WriteTimeSpanValueAsync(TimeSpan value, CancellationToken cancellationToken)
		{
			// The token type comes from lvmxrj.dykfqh(29), and the value is written between two
			// copies of kvabwd. The invariant culture keeps the text the same whatever the
			// thread's culture is.
			await pdxxez((JsonToken)lvmxrj.dykfqh(29), cancellationToken).ConfigureAwait(false);
			await lvmtsi.bxtmqj(kvabvz, kvabwd, cancellationToken).ConfigureAwait(false);
			await lvmtsi.bxtmqj(kvabvz, value.ToString(null, CultureInfo.InvariantCulture), cancellationToken).ConfigureAwait(false);
			await lvmtsi.bxtmqj(kvabvz, kvabwd, cancellationToken).ConfigureAwait(false);
		}

		private async Task WriteUriValueAsync(Uri value, Task pendingTask, CancellationToken cancellationToken)
		{
			// The Uri is written from OriginalString rather than a normalized form.
			await pendingTask.ConfigureAwait(false);
			await yogicm(value.OriginalString, true, cancellationToken).ConfigureAwait(false);
		}

		private async Task WriteStringValueAsync(string value, Task pendingTask, CancellationToken cancellationToken)
		{
			await pendingTask.ConfigureAwait(false);
			await yogifb(value, cancellationToken).ConfigureAwait(false);
		}

		private async Task WriteCommentAsync(string text, CancellationToken cancellationToken)
		{
			// After pdxxes runs, the comment text is written unchanged between two fixed strings.
			await pdxxes(cancellationToken).ConfigureAwait(false);
			await lvmtsi.bxtmqj(kvabvz, lvmxri.dykfqh(370571), cancellationToken).ConfigureAwait(false);
			await lvmtsi.bxtmqj(kvabvz, text, cancellationToken).ConfigureAwait(false);
			await lvmtsi.bxtmqj(kvabvz, lvmxri.dykfqh(370564), cancellationToken).ConfigureAwait(false);
		}
	}
}
