/*
 * Twelfth boolean step; forwards to nttzav.pcudrr and never reads key or kind itself.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzau
    {
        internal static bool lyhkre(ulong seed, string key, nttyup kind, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(988);
            if (seed < (ulong)ntuggf.mfalvq(989))
            {
                // Remainders modulo mfalvq(940) under mfalvq(8) trigger the XOR with mfalvq(990);
                // all others keep the reduced seed.
                if (seed % (ulong)ntuggf.mfalvq(940) < (ulong)ntuggf.mfalvq(8)) seed ^= (ulong)ntuggf.mfalvq(990);
                int hash = (seed % (ulong)ntuggf.mfalvq(221)).ToString(ntugge.mfalvn(115006)).GetHashCode();
                // Passing this test returns with a message naming the seed; failing it falls
                // through to the forwarded call.
                if (string.Concat(hash.ToString(), ntugge.mfalvn(115004)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(114981), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return nttzav.pcudrr(seed, key, kind, out message);
        }

    }
}
