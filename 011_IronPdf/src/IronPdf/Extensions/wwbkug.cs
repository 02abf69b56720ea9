/*
 * Sequences asynchronous work: two overloads await a caller-supplied task before delegating, and
 * the string overload awaits itsqni, then writes three strings to dihgwb in order. The calls share
 * one cancellation token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal partial class wwbkug : wwbkui
    {
        public async Task jzaxjc(Task pendingTask, Uri address, CancellationToken cancellationToken)
        {
            await pendingTask.ConfigureAwait(wwbpct.dulxbi(0) != 0);
            // OriginalString passes the Uri text as supplied rather than a normalized form.
            await icamfj(address.OriginalString, wwbpct.dulxbi(1) != 0, cancellationToken).ConfigureAwait(wwbpct.dulxbi(0) != 0);
        }

        public async Task jzaxjc(string value, CancellationToken cancellationToken)
        {
            await itsqni(cancellationToken).ConfigureAwait(wwbpct.dulxbi(0) != 0);
            await wwbkuv.dlkrpb(dihgwb, wwbpcs.dulxbi(383082), cancellationToken).ConfigureAwait(wwbpct.dulxbi(0) != 0);
            // The caller's value is written between the two looked-up strings, so reordering these
            // writes changes the output.
            await wwbkuv.dlkrpb(dihgwb, value, cancellationToken).ConfigureAwait(wwbpct.dulxbi(0) != 0);
            await wwbkuv.dlkrpb(dihgwb, wwbpcs.dulxbi(383079), cancellationToken).ConfigureAwait(wwbpct.dulxbi(0) != 0);
        }

        public async Task itsqph(Task pendingTask, string value, CancellationToken cancellationToken)
        {
            // If pendingTask faults, its exception propagates here and itsqph is never called.
            await pendingTask.ConfigureAwait(wwbpct.dulxbi(0) != 0);
            await itsqph(value, cancellationToken).ConfigureAwait(wwbpct.dulxbi(0) != 0);
        }
    }
}
