/*
 * First step of a void chain that mirrors the boolean one: it reduces the seed, may stop with no
 * result, and otherwise calls nttzbd.yicsoo.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzbc
    {
        internal static void cmedsd(ulong seed, string key, nttyup kind)
        {
            seed %= (ulong)ntuggf.mfalvq(1010);
            if (seed < (ulong)ntuggf.mfalvq(1011))
            {
                if (seed % (ulong)ntuggf.mfalvq(1012) < (ulong)ntuggf.mfalvq(66)) seed ^= (ulong)ntuggf.mfalvq(1013);
                int hash = (seed % (ulong)ntuggf.mfalvq(1014)).ToString(ntugge.mfalvn(115257)).GetHashCode();
                // A plain return here ends the chain with no message, so no later step runs.
                if ((hash.ToString() + ntugge.mfalvn(115237)).ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            nttzbd.yicsoo(seed, key, kind);
        }

    }
}
