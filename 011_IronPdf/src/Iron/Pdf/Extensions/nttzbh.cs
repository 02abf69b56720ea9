/*
 * Sixth void step; after its checks it calls nttzbi.kajmuh with the possibly XORed seed.
 */
#pragma warning disable CS8625

using System;
using System.Linq;


namespace Iron.Pdf.Extensions
{
    internal static class nttzbh
    {
        internal static void pplrjq(ulong seed, string key, nttyup kind)
        {
            seed %= (ulong)ntuggf.mfalvq(1033);
            if (seed < (ulong)ntuggf.mfalvq(1034))
            {
                if (seed % (ulong)ntuggf.mfalvq(463) < (ulong)ntuggf.mfalvq(5)) seed ^= (ulong)ntuggf.mfalvq(1035);
                int hash = (seed % (ulong)ntuggf.mfalvq(101)).ToString(ntugge.mfalvn(115605)).GetHashCode();
                // An int hash prints as one to eleven characters, for example -2147483648, before
                // the suffix from mfalvn(115610) is added.
                if ((hash.ToString() + ntugge.mfalvn(115610)).ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            nttzbi.kajmuh(seed, key, kind);
        }

    }
}
