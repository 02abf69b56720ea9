/*
 * Awaits a pending task, then passes the request id and cancellation token to lvkdhu.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
	internal sealed partial class ywniel : ywnien
	{
		private async Task ExecuteCancellableRequest(Task pendingTask, string requestId, CancellationToken cancellationToken)
		{
			// If this task faults or is cancelled, its exception propagates and lvkdhu never runs.
			await pendingTask.ConfigureAwait(false);
			await this.lvkdhu(requestId, cancellationToken).ConfigureAwait(false);
		}
	}
}
