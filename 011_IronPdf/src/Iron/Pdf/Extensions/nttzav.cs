/*
 * Thirteenth step: bounds the seed by mfalvq(991), may return early, and otherwise calls
 * nttzaw.fpywwe with the same key and kind.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzav
    {
        internal static bool pcudrr(ulong seed, string key, nttyup kind, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(991);
            if (seed < (ulong)ntuggf.mfalvq(992))
            {
                if (seed % (ulong)ntuggf.mfalvq(339) < (ulong)ntuggf.mfalvq(8)) seed ^= (ulong)ntuggf.mfalvq(993);
                int hash = (seed % (ulong)ntuggf.mfalvq(994)).ToString(ntugge.mfalvn(115028)).GetHashCode();
                // The threshold mfalvq(4) is compared with a count of at least one plus the suffix
                // length, because an int always prints at least one digit.
                if (string.Concat(hash.ToString(), ntugge.mfalvn(115026)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(115008), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return nttzaw.fpywwe(seed, key, kind, out message);
        }

    }
}
