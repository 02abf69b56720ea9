/*
 * Fourth void step; key and kind pass through untouched to nttzbg.tkvxrn.
 */
#pragma warning disable CS8625

using System;
using System.Linq;


namespace Iron.Pdf.Extensions
{
    internal static class nttzbf
    {
        internal static void ayeumm(ulong seed, string key, nttyup kind)
        {
            seed %= (ulong)ntuggf.mfalvq(1024);
            if (seed < (ulong)ntuggf.mfalvq(1025))
            {
                if (seed % (ulong)ntuggf.mfalvq(368) < (ulong)ntuggf.mfalvq(4)) seed ^= (ulong)ntuggf.mfalvq(1026);
                // Hashing runs on the remainder modulo mfalvq(1027), so seeds with equal
                // remainders take the same branch within one process.
                int hash = (seed % (ulong)ntuggf.mfalvq(1027)).ToString(ntugge.mfalvn(115273)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(115312)).ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            nttzbg.tkvxrn(seed, key, kind);
        }

    }
}
