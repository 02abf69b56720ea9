/*
 * Writes text asynchronously to the shared writer kvabvz, either in pieces sized by
 * lvmxrj.dykfqh(79) or as one value followed by the separator char from lvmxrj.dykfqh(44). Three
 * helpers await a pending task first, so their write lands only after it finishes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
namespace IronPdf.Extensions
{
	internal partial class lvmtsf : lvmtsh
	{
		private async Task WriteChunkedAsync(int offset, int count, CancellationToken cancellationToken)
		{
			// The first write starts at index 0 and spans offset plus at most one chunk.
			await lvmtsi.bxtmqj(kvabvz, kvabwi, 0, offset + Math.Min(count, lvmxrj.dykfqh(79)), cancellationToken).ConfigureAwait(false);
			// Count drops by one chunk size per pass; with chunk size C and count 2.5C, the later
			// writes take C, then 0.5C, then the loop stops.
			while ((count -= lvmxrj.dykfqh(79)) > 0)
			{
				await lvmtsi.bxtmqj(kvabvz, kvabwi, offset, Math.Min(count, lvmxrj.dykfqh(79)), cancellationToken).ConfigureAwait(false);
			}
		}

		private async Task AwaitThenWriteAsync(Task pending, string value, CancellationToken cancellationToken)
		{
			await pending.ConfigureAwait(false);
			await lvmtsi.bxtmqj(kvabvz, value, cancellationToken).ConfigureAwait(false);
		}

		private async Task AwaitThenWriteNumberAsync(Task pending, ulong value, bool flag, CancellationToken cancellationToken)
		{
			await pending.ConfigureAwait(false);
			await yogich(value, flag, cancellationToken).ConfigureAwait(false);
		}

		private async Task AwaitThenWriteValueAsync(Task pending, string value, CancellationToken cancellationToken)
		{
			await pending.ConfigureAwait(false);
			await yogicm(value, kvabwe, cancellationToken).ConfigureAwait(false);
			await kvabvz.WriteAsync((char)lvmxrj.dykfqh(44)).ConfigureAwait(false);
		}

		/// <summary>
		/// If encode is set, yogicm writes the value; otherwise it is written raw, and wrapped in
		/// kvabwd on both sides when kvabwe is set.
		/// </summary>
		private async Task WriteEntryAsync(string value, bool encode, CancellationToken cancellationToken)
		{
			await pdxxeq(value, cancellationToken).ConfigureAwait(false);
			if (encode)
			{
				await yogicm(value, kvabwe, cancellationToken).ConfigureAwait(false);
			}
			else
			{
				if (kvabwe)
				{
					await kvabvz.WriteAsync(kvabwd).ConfigureAwait(false);
				}

				await lvmtsi.bxtmqj(kvabvz, value, cancellationToken).ConfigureAwait(false);

				if (kvabwe)
				{
					await kvabvz.WriteAsync(kvabwd).ConfigureAwait(false);
				}
			}

			await kvabvz.WriteAsync((char)lvmxrj.dykfqh(44)).ConfigureAwait(false);
		}
	}
}
