/*
 * Sixth boolean step, with the same shape as its neighbours: modulo, range test, optional XOR,
 * hash length test, then a call to nttzap.uloymu.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzao
    {
        internal static bool oadcrf(ulong seed, string key, nttyup kind, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(966);
            // Only seeds below mfalvq(967) after the reduction can reach the early return; larger
            // ones go straight to the next step.
            if (seed < (ulong)ntuggf.mfalvq(967))
            {
                if (seed % (ulong)ntuggf.mfalvq(304) < (ulong)ntuggf.mfalvq(8)) seed ^= (ulong)ntuggf.mfalvq(968);
                int hash = (seed % (ulong)ntuggf.mfalvq(969)).ToString(ntugge.mfalvn(114718)).GetHashCode();
                if (string.Concat(hash.ToString(), ntugge.mfalvn(114699)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(114752), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return nttzap.uloymu(seed, key, kind, out message);
        }

    }
}
