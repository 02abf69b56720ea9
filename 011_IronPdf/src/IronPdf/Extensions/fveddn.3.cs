/*
 * Provides async write and flush operations for the partial class. Each write first awaits ejkqsa,
 * then sends the bytes either synchronously to gjcafw or asynchronously to gjcafj, depending on
 * pquiuv. Every method's catch stores the same value in gjcafz before rethrowing.
 */
using System;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed partial class fveddn : fveddr
    {
        /// <summary>
        /// The arguments are checked before any awaiting. count must fit in what remains after
        /// offset: for example, a 10-byte buffer at offset 4 allows a count of at most 6.
        /// </summary>
        public async Task WriteAsync(byte[] buffer, int offset, int count)
        {
            try
            {
                if (buffer == null)
                {
                    throw new ArgumentNullException(fvedlo.igfdbp(733333));
                }
                if (offset < fvedlp.igfdbs(0))
                {
                    throw new ArgumentOutOfRangeException(fvedlo.igfdbp(733342));
                }
                if (count < fvedlp.igfdbs(0))
                {
                    throw new ArgumentOutOfRangeException(fvedlo.igfdbp(733280));
                }
                if (count > buffer.Length - offset)
                {
                    throw new ArgumentOutOfRangeException(fvedlo.igfdbp(733280));
                }
                // The write does not start until ejkqsa has completed.
                await ejkqsa((vrwffo)fvedlp.igfdbs(79)).ConfigureAwait(fvedlp.igfdbs(0) != 0);
                if (pquiuv)
                {
                    gjcafw.mphiul(buffer, offset, count);
                }
                else
                {
                    await gjcafj.ygdyvf(buffer, offset, count).ConfigureAwait(fvedlp.igfdbs(0) != 0);
                }
            }
            catch
            {
                // gjcafz records the failure, and `throw;` rethrows the original exception with
                // its stack trace intact.
                gjcafz = (vrwffn)fvedlp.igfdbs(35);
                throw;
            }
        }

        public async Task WriteAsync(byte[] buffer)
        {
            try
            {
                // A null buffer returns without writing anything, unlike the ranged overload,
                // which throws.
                if (buffer == null)
                {
                    return;
                }
                await ejkqsa((vrwffo)fvedlp.igfdbs(79)).ConfigureAwait(fvedlp.igfdbs(0) != 0);
                if (pquiuv)
                {
                    gjcafw.mphium(buffer);
                }
                else
                {
                    await gjcafj.ygdyvf(buffer).ConfigureAwait(fvedlp.igfdbs(0) != 0);
                }
            }
            catch
            {
                gjcafz = (vrwffn)fvedlp.igfdbs(35);
                throw;
            }
        }

        public async Task WriteAfterAsync(Task previous, byte[] buffer, int offset, int count)
        {
            try
            {
                // Awaiting previous first keeps chained writes in order. If previous faults, this
                // write is skipped and the catch runs.
                await previous.ConfigureAwait(fvedlp.igfdbs(0) != 0);
                await gjcafj.ygdyvg(buffer, offset, count).ConfigureAwait(fvedlp.igfdbs(0) != 0);
            }
            catch
            {
                gjcafz = (vrwffn)fvedlp.igfdbs(35);
                throw;
            }
        }

        public async Task FlushAsync()
        {
            try
            {
                // Flushing goes straight to gjcafj, without ejkqsa or the pquiuv branch.
                await gjcafj.ygdyvi().ConfigureAwait(fvedlp.igfdbs(0) != 0);
            }
            catch
            {
                gjcafz = (vrwffn)fvedlp.igfdbs(35);
                throw;
            }
        }
    }
}
