/*
 * Seventh void step in the chain, forwarding to nttzbj.oxkthm.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzbi
    {
        internal static void kajmuh(ulong seed, string key, nttyup kind)
        {
            seed %= (ulong)ntuggf.mfalvq(1036);
            // Only reduced seeds under mfalvq(1037) enter the test block; the rest go on to the
            // next call.
            if (seed < (ulong)ntuggf.mfalvq(1037))
            {
                if (seed % (ulong)ntuggf.mfalvq(81) < (ulong)ntuggf.mfalvq(4)) seed ^= (ulong)ntuggf.mfalvq(1038);
                int hash = (seed % (ulong)ntuggf.mfalvq(1039)).ToString(ntugge.mfalvn(115596)).GetHashCode();
                // Returning from a void method leaves nothing for the caller to inspect, so an
                // early stop gives no sign.
                if ((hash.ToString() + ntugge.mfalvn(115592)).ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            nttzbj.oxkthm(seed, key, kind);
        }

    }
}
