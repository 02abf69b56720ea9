/*
 * Five async accessors each pass ywnjqh.llstbb(n), cast to ywniek, with the caller's cancellation
 * token to itlfvx or itlfvw, then cast the awaited result to the method's return type; each awaits
 * with ConfigureAwait(llstbb(0) != 0).
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed partial class ywniej : ywnief, ywnidp
    {
        public async Task<int?> ivkfjd(CancellationToken cancellationToken = default(CancellationToken))
        {
            // The int, double and decimal accessors all call itlfvx and differ only in the llstbb
            // argument: 1, 8 or 29.
            return (int?)(await itlfvx((ywniek)ywnjqh.llstbb(1), cancellationToken).ConfigureAwait(ywnjqh.llstbb(0) != 0));
        }

        public async Task<double?> ivkfjc(CancellationToken cancellationToken = default(CancellationToken))
        {
            return (double?)(await itlfvx((ywniek)ywnjqh.llstbb(8), cancellationToken).ConfigureAwait(ywnjqh.llstbb(0) != 0));
        }

        public async Task<decimal?> ivkfjb(CancellationToken cancellationToken = default(CancellationToken))
        {
            return (decimal?)(await itlfvx((ywniek)ywnjqh.llstbb(29), cancellationToken).ConfigureAwait(ywnjqh.llstbb(0) != 0));
        }

        public async Task<DateTimeOffset?> ivkfja(CancellationToken cancellationToken = default(CancellationToken))
        {
            // DateTimeOffset and string results go through itlfvw instead, with llstbb arguments
            // 35 and 2.
            return (DateTimeOffset?)(await itlfvw((ywniek)ywnjqh.llstbb(35), cancellationToken).ConfigureAwait(ywnjqh.llstbb(0) != 0));
        }

        public async Task<string> ivkfje(CancellationToken cancellationToken = default(CancellationToken))
        {
            return (string)(await itlfvw((ywniek)ywnjqh.llstbb(2), cancellationToken).ConfigureAwait(ywnjqh.llstbb(0) != 0));
        }
    }
}
