/*
 * Provides four PrintToPdfAsync overloads. Two await a caller's pending task, then pass a URI
 * string or output path to an inherited method; two call an inherited method, then write values in
 * sequence to jtgvye via oqlgoq.chjpah, each awaited before the next.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Globalization;
namespace IronPdf.Extensions {
    internal sealed class oqlgob : oqlgod {
        public async Task PrintToPdfAsync(TimeSpan timeout, CancellationToken cancellationToken) {
            await nycrkr((Newtonsoft.Json.JsonToken)oqlkwl.mkhgyn(31), cancellationToken).ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
            await oqlgoq.chjpah(jtgvye, jtgvyi, cancellationToken).ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
            // A null format gives the constant TimeSpan form, culture-independent here, so 90
            // seconds is written as 00:01:30.
            await oqlgoq.chjpah(jtgvye, timeout.ToString(null, CultureInfo.InvariantCulture), cancellationToken).ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
            await oqlgoq.chjpah(jtgvye, jtgvyi, cancellationToken).ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
        }

        public async Task PrintToPdfAsync(Task pendingTask, Uri uri, CancellationToken cancellationToken) {
            // A fault in the pending task surfaces here, before the URI is used.
            await pendingTask.ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
            await xejxnt(uri.OriginalString, oqlkwl.mkhgyn(1) != 0, cancellationToken).ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
        }

        public async Task PrintToPdfAsync(string outputPath, CancellationToken cancellationToken) {
            await nycrkk(cancellationToken).ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
            await oqlgoq.chjpah(jtgvye, oqlkwk.mkhgyn(334382), cancellationToken).ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
            // The path is written between the two fixed values.
            await oqlgoq.chjpah(jtgvye, outputPath, cancellationToken).ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
            await oqlgoq.chjpah(jtgvye, oqlkwk.mkhgyn(334379), cancellationToken).ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
        }

        public async Task PrintToPdfAsync(Task pendingTask, string outputPath, CancellationToken cancellationToken) {
            // The path is handed on only after the pending task completes.
            await pendingTask.ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
            await xejxqi(outputPath, cancellationToken).ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
        }
    }
}
