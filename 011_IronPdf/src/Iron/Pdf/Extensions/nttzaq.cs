/*
 * Eighth boolean step, forwarding to nttzar.lnawig; its range test uses mfalvq(35) as the bound
 * for the reduced seed.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzaq
    {
        internal static bool svhxsk(ulong seed, string key, nttyup kind, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(973);
            if (seed < (ulong)ntuggf.mfalvq(35))
            {
                // The XOR comes after the range test, so the altered seed is not checked against
                // that bound again.
                if (seed % (ulong)ntuggf.mfalvq(974) < (ulong)ntuggf.mfalvq(89)) seed ^= (ulong)ntuggf.mfalvq(975);
                int hash = (seed % (ulong)ntuggf.mfalvq(976)).ToString(ntugge.mfalvn(115100)).GetHashCode();
                if (string.Concat(hash.ToString(), ntugge.mfalvn(115081)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(115122), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    // Returning here ends the whole chain with this step's message.
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return nttzar.lnawig(seed, key, kind, out message);
        }

    }
}
