using lmbupg;
using lmbxeq;
using System;
using System.Threading.Tasks;
using System.Threading;

namespace IronPdf.Extensions
{
	internal partial class lmbtyo : lmbtyq
	{
		// Waits for a pending write, then writes the escaped name and its separator.
		private async Task WriteNameAfterAsync(Task task, string name, CancellationToken cancellationToken)
		{
			// The pending write must complete before anything else is written, so the name never
			// interleaves with earlier output on the same writer.
			await task.ConfigureAwait(false);
			await kwbsvl(name, wcycfd, cancellationToken).ConfigureAwait(false);
			// The same separator closes the name on both paths, so callers never write it
			// themselves.
			await wcycey.WriteAsync((char)lmbyhb.ykscjw(66)).ConfigureAwait(false);
		}

		// Writes a name, either escaped or as it is between optional quote characters,
		// followed by its separator.
		private async Task WriteNameAsync(string name, bool escape, CancellationToken cancellationToken)
		{
			await yekwqj(name, cancellationToken).ConfigureAwait(false);
			// Escaping writes its own quoting according to wcycfd, so the quote characters are
			// added by hand only on the unescaped path.
			if (escape)
			{
				await kwbsvl(name, wcycfd, cancellationToken).ConfigureAwait(false);
			}
			else
			{
				if (wcycfd)
				{
					await wcycey.WriteAsync(wcycfc).ConfigureAwait(false);
				}
				await lmbtzd.ccfnai(wcycey, name, cancellationToken).ConfigureAwait(false);
				if (wcycfd)
				{
					await wcycey.WriteAsync(wcycfc).ConfigureAwait(false);
				}
			}
			await wcycey.WriteAsync((char)lmbyhb.ykscjw(66)).ConfigureAwait(false);
		}

		// Waits for a pending write, then writes a single delimiter character.
		private async Task WriteFirstDelimiterAfterAsync(Task task, CancellationToken cancellationToken)
		{
			// Awaiting first keeps the delimiter after the earlier write; cancellation applies
			// only to the delimiter write.
			await task.ConfigureAwait(false);
			await lmbtzd.ccfnai(wcycey, (char)lmbyhb.ykscjw(139), cancellationToken).ConfigureAwait(false);
		}

		// Waits for a pending write, then writes a single delimiter character.
		private async Task WriteSecondDelimiterAfterAsync(Task task, CancellationToken cancellationToken)
		{
			await task.ConfigureAwait(false);
			await lmbtzd.ccfnai(wcycey, (char)lmbyhb.ykscjw(68), cancellationToken).ConfigureAwait(false);
		}
	}
}
