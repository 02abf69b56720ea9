/*
 * Tenth boolean step, continuing to nttzat.ffrxie with the bounded seed unless its own length test
 * returns first.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzas
    {
        internal static bool qoxhve(ulong seed, string key, nttyup kind, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(980);
            if (seed < (ulong)ntuggf.mfalvq(981))
            {
                if (seed % (ulong)ntuggf.mfalvq(982) < (ulong)ntuggf.mfalvq(65)) seed ^= (ulong)ntuggf.mfalvq(983);
                int hash = (seed % (ulong)ntuggf.mfalvq(327)).ToString(ntugge.mfalvn(115141)).GetHashCode();
                // The character array from ToArray is counted with LINQ Count, which gives the
                // same number as the string's Length.
                if (string.Concat(hash.ToString(), ntugge.mfalvn(115146)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    // message is assigned only on paths that return here; otherwise the forwarded
                    // call assigns it, as out parameters require.
                    message = string.Format(ntugge.mfalvn(115195), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return nttzat.ffrxie(seed, key, kind, out message);
        }

    }
}
