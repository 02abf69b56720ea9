/*
 * Fifth step in the chain; key and kind are never read here and only travel on to nttzao.oadcrf
 * with the reduced seed.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzan
    {
        internal static bool jptiak(ulong seed, string key, nttyup kind, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(962);
            if (seed < (ulong)ntuggf.mfalvq(963))
            {
                if (seed % (ulong)ntuggf.mfalvq(299) < (ulong)ntuggf.mfalvq(9)) seed ^= (ulong)ntuggf.mfalvq(964);
                int hash = (seed % (ulong)ntuggf.mfalvq(965)).ToString(ntugge.mfalvn(114918)).GetHashCode();
                // When the combined text is short enough, the method sets message and returns at
                // once, so no later step, including nttzdt.wfbrgj, runs.
                if (string.Concat(hash.ToString(), ntugge.mfalvn(114916)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(114926), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return nttzao.oadcrf(seed, key, kind, out message);
        }

    }
}
