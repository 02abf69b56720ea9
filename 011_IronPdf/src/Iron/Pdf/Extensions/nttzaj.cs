/*
 * Opens a chain of boolean checks that ends in nttzdt.wfbrgj. Each step reduces the seed, may
 * return early with a message formatted from that seed, and otherwise passes the reduced seed, key
 * and kind on, here to nttzak.uiaifh.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzaj
    {
        internal static bool caaoem(ulong seed, string key, nttyup kind, out string message)
        {
            // A zero divisor here would throw DivideByZeroException before any check runs.
            seed %= (ulong)ntuggf.mfalvq(945);
            if (seed < (ulong)ntuggf.mfalvq(946))
            {
                if (seed % (ulong)ntuggf.mfalvq(947) < (ulong)ntuggf.mfalvq(5)) seed ^= (ulong)ntuggf.mfalvq(948);
                int hash = (seed % (ulong)ntuggf.mfalvq(949)).ToString(ntugge.mfalvn(118598)).GetHashCode();
                if (string.Concat(hash.ToString(), ntugge.mfalvn(118594)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(118603), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return nttzak.uiaifh(seed, key, kind, out message);
        }

    }
}
