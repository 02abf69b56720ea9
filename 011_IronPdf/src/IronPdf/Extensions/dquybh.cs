/*
 * Provides asynchronous write and flush operations that check their arguments, await dcllzl, then
 * either write synchronously through vmqaoa when tmhwgi is set or await a write on vmqann. Each
 * method, on any exception, sets vmqaod to a fixed value and rethrows.
 */
using System;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed partial class dquybh : dquybl
    {
        public async global::System.Threading.Tasks.Task WriteAsync(byte[] buffer, int offset, int count)
        {
            try
            {
                if (buffer == null)
                {
                    throw new global::System.ArgumentNullException(dquyji.rdaihe(743264));
                }

                if (offset < dquyjj.rdaihh(0))
                {
                    throw new global::System.ArgumentOutOfRangeException(dquyji.rdaihe(743323));
                }

                if (count < dquyjj.rdaihh(0))
                {
                    throw new global::System.ArgumentOutOfRangeException(dquyji.rdaihe(743325));
                }

                // Comparing against buffer.Length - offset avoids computing offset + count, which
                // could overflow int. For example, with length 10, offset 4 and count 7, 7 > 6
                // throws.
                if (count > buffer.Length - offset)
                {
                    throw new global::System.ArgumentOutOfRangeException(dquyji.rdaihe(743325));
                }

                // Awaited before the branch, so both write paths run only after it completes.
                await this.dcllzl((dawntx) dquyjj.rdaihh(78)).ConfigureAwait(dquyjj.rdaihh(0) != 0);

                // When tmhwgi is set, the write is done through vmqaoa without awaiting, and
                // vmqann is skipped.
                if (this.tmhwgi)
                {
                    this.vmqaoa.alcqcv(buffer, offset, count);
                    return;
                }

                await this.vmqann.xoskaj(buffer, offset, count).ConfigureAwait(dquyjj.rdaihh(0) != 0);
            }
            catch
            {
                // Records the failure in vmqaod; a bare throw keeps the original exception and
                // stack trace.
                this.vmqaod = (dawntw) dquyjj.rdaihh(35);
                throw;
            }
        }

        public async global::System.Threading.Tasks.Task WriteAsync(byte[] buffer)
        {
            try
            {
                // A null buffer is silently ignored here, unlike the four-argument overload, which
                // throws.
                if (buffer == null)
                {
                    return;
                }

                await this.dcllzl((dawntx) dquyjj.rdaihh(78)).ConfigureAwait(dquyjj.rdaihh(0) != 0);

                if (this.tmhwgi)
                {
                    this.vmqaoa.alcqcw(buffer);
                    return;
                }

                await this.vmqann.xoskaj(buffer).ConfigureAwait(dquyjj.rdaihh(0) != 0);
            }
            catch
            {
                this.vmqaod = (dawntw) dquyjj.rdaihh(35);
                throw;
            }
        }

        public async global::System.Threading.Tasks.Task WriteAfterAsync(global::System.Threading.Tasks.Task pendingTask, byte[] buffer, int offset, int count)
        {
            try
            {
                // The write starts only after pendingTask finishes. If pendingTask faulted, its
                // exception reaches the catch, sets vmqaod, and is rethrown.
                await pendingTask.ConfigureAwait(dquyjj.rdaihh(0) != 0);

                // No argument checks or dcllzl call happen here, and xoskak is used instead of
                // xoskaj.
                await this.vmqann.xoskak(buffer, offset, count).ConfigureAwait(dquyjj.rdaihh(0) != 0);
            }
            catch
            {
                this.vmqaod = (dawntw) dquyjj.rdaihh(35);
                throw;
            }
        }

        public async global::System.Threading.Tasks.Task FlushAsync()
        {
            try
            {
                // Flushes through vmqann whatever tmhwgi holds.
                await this.vmqann.xoskal().ConfigureAwait(dquyjj.rdaihh(0) != 0);
            }
            catch
            {
                this.vmqaod = (dawntw) dquyjj.rdaihh(35);
                throw;
            }
        }
    }
}
