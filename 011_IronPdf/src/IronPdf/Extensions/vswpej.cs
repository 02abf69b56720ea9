/*
 * Private async helpers that run writes in a fixed order. Two wait for an earlier task and then
 * pass a URI's original string or a text on to another writer method. The third awaits kxtxah,
 * then writes a text between two vswqqi.ymnhmw strings to fdgnnu.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed partial class vswpej : vswpel
	{
		private async Task WriteUriAfterAsync(Task task, Uri uri, CancellationToken cancellationToken)
		{
			// The write waits for the given task, so if that task faults or is cancelled, the
			// exception propagates and nothing is written.
			await task.ConfigureAwait(continueOnCapturedContext: false);
			await srnfcx(uri.OriginalString, true, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
		}

		private async Task WriteDelimitedAsync(string text, CancellationToken cancellationToken)
		{
			await kxtxah(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
			await vswpey.ftmlzf(fdgnnu, vswqqi.ymnhmw("", 63162), cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
			// Null text becomes empty, so both surrounding strings are still written.
			await vswpey.ftmlzf(fdgnnu, text ?? string.Empty, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
			await vswpey.ftmlzf(fdgnnu, vswqqi.ymnhmw("", 58921), cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
		}

		private async Task WriteTextAfterAsync(Task task, string text, CancellationToken cancellationToken)
		{
			await task.ConfigureAwait(continueOnCapturedContext: false);
			await srnffm(text, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
		}
	}
}
