/*
 * Eighth void step, passing the seed, key and kind on to nttzbk.ubelpu after its own checks.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzbj
    {
        internal static void oxkthm(ulong seed, string key, nttyup kind)
        {
            seed %= (ulong)ntuggf.mfalvq(1040);
            if (seed < (ulong)ntuggf.mfalvq(1041))
            {
                // The XOR uses mfalvq(1042) for remainders modulo mfalvq(380) under mfalvq(9).
                if (seed % (ulong)ntuggf.mfalvq(380) < (ulong)ntuggf.mfalvq(9)) seed ^= (ulong)ntuggf.mfalvq(1042);
                int hash = (seed % (ulong)ntuggf.mfalvq(1043)).ToString(ntugge.mfalvn(115633)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(115647)).ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            // Each step reduces the seed again, so this call receives the value already bounded
            // here and possibly XORed.
            nttzbk.ubelpu(seed, key, kind);
        }

    }
}
