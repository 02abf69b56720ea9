/*
 * Fifteenth step in the boolean chain; passes control to nttzay.qytvlp after its own reduction and
 * tests.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzax
    {
        internal static bool nveqqg(ulong seed, string key, nttyup kind, out string message)
        {
            // seed is a local copy of the ulong argument, so reducing it here does not change the
            // caller's value.
            seed %= (ulong)ntuggf.mfalvq(999);
            if (seed < (ulong)ntuggf.mfalvq(1000))
            {
                if (seed % (ulong)ntuggf.mfalvq(1001) < (ulong)ntuggf.mfalvq(2)) seed ^= (ulong)ntuggf.mfalvq(1002);
                int hash = (seed % (ulong)ntuggf.mfalvq(188)).ToString(ntugge.mfalvn(115355)).GetHashCode();
                if (string.Concat(hash.ToString(), ntugge.mfalvn(115329)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(115336), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    // The early return value is decided at run time by mfalvq(1), not fixed in
                    // this method.
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return nttzay.qytvlp(seed, key, kind, out message);
        }

    }
}
