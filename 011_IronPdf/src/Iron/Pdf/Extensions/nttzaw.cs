/*
 * Fourteenth boolean step, ending in a call to nttzax.nveqqg when its early-exit branch does not
 * fire.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzaw
    {
        internal static bool fpywwe(ulong seed, string key, nttyup kind, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(995);
            if (seed < (ulong)ntuggf.mfalvq(996))
            {
                // Here the XOR constant is mfalvq(711), chosen when the remainder modulo
                // mfalvq(997) is under mfalvq(18).
                if (seed % (ulong)ntuggf.mfalvq(997) < (ulong)ntuggf.mfalvq(18)) seed ^= (ulong)ntuggf.mfalvq(711);
                int hash = (seed % (ulong)ntuggf.mfalvq(998)).ToString(ntugge.mfalvn(115064)).GetHashCode();
                if (string.Concat(hash.ToString(), ntugge.mfalvn(115044)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    // The out parameter is set from the format string and seed on this branch just
                    // before the immediate return.
                    message = string.Format(ntugge.mfalvn(115052), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return nttzax.nveqqg(seed, key, kind, out message);
        }

    }
}
