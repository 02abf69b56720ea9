/*
 * Five async readers each fetch one value as an object, passing lfnqxm or lfnqxn a ggafup selector
 * built from ggakdd.aibjvo plus the caller's cancellation token, then cast it to the result type.
 * The date and string readers use lfnqxm; the decimal, double and int readers use lfnqxn. Each
 * await resumes on the captured context only when ggakdd.aibjvo(0) is nonzero.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
namespace IronPdf.Extensions
{
    internal partial class ggafuo : ggafuk, ggaftv
    {
        public async global::System.Threading.Tasks.Task<global::System.DateTimeOffset?> skjtal(global::System.Threading.CancellationToken cancellationToken)
        {
            object value = await this.lfnqxm((ggafup)ggakdd.aibjvo(33), cancellationToken).ConfigureAwait(ggakdd.aibjvo(0) != 0);
            // A null object unboxes to null, but any box not holding exactly a DateTimeOffset
            // throws InvalidCastException.
            return (global::System.DateTimeOffset?)value;
        }

        public async global::System.Threading.Tasks.Task<decimal?> skjtfz(global::System.Threading.CancellationToken cancellationToken)
        {
            object value = await this.lfnqxn((ggafup)ggakdd.aibjvo(26), cancellationToken).ConfigureAwait(ggakdd.aibjvo(0) != 0);
            // Unboxing needs a boxed decimal itself; a boxed double or int throws instead of
            // converting.
            return (decimal?)value;
        }

        public async global::System.Threading.Tasks.Task<double?> skjtnr(global::System.Threading.CancellationToken cancellationToken)
        {
            object value = await this.lfnqxn((ggafup)ggakdd.aibjvo(4), cancellationToken).ConfigureAwait(ggakdd.aibjvo(0) != 0);
            return (double?)value;
        }

        public async global::System.Threading.Tasks.Task<int?> skjtxd(global::System.Threading.CancellationToken cancellationToken)
        {
            object value = await this.lfnqxn((ggafup)ggakdd.aibjvo(1), cancellationToken).ConfigureAwait(ggakdd.aibjvo(0) != 0);
            return (int?)value;
        }

        public async global::System.Threading.Tasks.Task<string> skjtqh(global::System.Threading.CancellationToken cancellationToken)
        {
            object value = await this.lfnqxm((ggafup)ggakdd.aibjvo(13), cancellationToken).ConfigureAwait(ggakdd.aibjvo(0) != 0);
            return (string)value;
        }
    }
}
