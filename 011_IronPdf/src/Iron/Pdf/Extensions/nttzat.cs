/*
 * Eleventh step of the boolean chain, passing control to nttzau.lyhkre when no early answer is
 * produced.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzat
    {
        internal static bool ffrxie(ulong seed, string key, nttyup kind, out string message)
        {
            // Reducing modulo mfalvq(984) maps any incoming seed, including one pushed above an
            // earlier bound by an XOR, into this step's range.
            seed %= (ulong)ntuggf.mfalvq(984);
            if (seed < (ulong)ntuggf.mfalvq(985))
            {
                if (seed % (ulong)ntuggf.mfalvq(986) < (ulong)ntuggf.mfalvq(7)) seed ^= (ulong)ntuggf.mfalvq(987);
                // Equal remainders rendered with this format give equal hashes within one process,
                // so they always take the same branch there.
                int hash = (seed % (ulong)ntuggf.mfalvq(25)).ToString(ntugge.mfalvn(114975)).GetHashCode();
                if (string.Concat(hash.ToString(), ntugge.mfalvn(114950)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(114959), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return nttzau.lyhkre(seed, key, kind, out message);
        }

    }
}
