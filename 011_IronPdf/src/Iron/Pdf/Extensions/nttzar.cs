/*
 * Ninth boolean step: reduces modulo mfalvq(843), may answer early, and otherwise hands off to
 * nttzas.qoxhve.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzar
    {
        internal static bool lnawig(ulong seed, string key, nttyup kind, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(843);
            if (seed < (ulong)ntuggf.mfalvq(977))
            {
                // Seeds whose remainder modulo mfalvq(978) is under mfalvq(8) are XORed with
                // mfalvq(330) before hashing.
                if (seed % (ulong)ntuggf.mfalvq(978) < (ulong)ntuggf.mfalvq(8)) seed ^= (ulong)ntuggf.mfalvq(330);
                // Only the remainder modulo mfalvq(979) is hashed, not the full seed, so many
                // seeds share one outcome.
                int hash = (seed % (ulong)ntuggf.mfalvq(979)).ToString(ntugge.mfalvn(115105)).GetHashCode();
                if (string.Concat(hash.ToString(), ntugge.mfalvn(115119)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(115112), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return nttzas.qoxhve(seed, key, kind, out message);
        }

    }
}
