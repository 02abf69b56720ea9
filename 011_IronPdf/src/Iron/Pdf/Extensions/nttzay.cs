/*
 * Sixteenth boolean step: bounds the seed by mfalvq(1003), checks it against mfalvq(223), and
 * otherwise delegates to nttzaz.rjdyuh.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzay
    {
        internal static bool qytvlp(ulong seed, string key, nttyup kind, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(1003);
            if (seed < (ulong)ntuggf.mfalvq(223))
            {
                if (seed % (ulong)ntuggf.mfalvq(314) < (ulong)ntuggf.mfalvq(2)) seed ^= (ulong)ntuggf.mfalvq(1004);
                // ToString with a format from mfalvn turns the ulong remainder into text, whose
                // hash is turned back into decimal text for the length test.
                int hash = (seed % (ulong)ntuggf.mfalvq(1005)).ToString(ntugge.mfalvn(115375)).GetHashCode();
                if (string.Concat(hash.ToString(), ntugge.mfalvn(115414)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(115420), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return nttzaz.rjdyuh(seed, key, kind, out message);
        }

    }
}
