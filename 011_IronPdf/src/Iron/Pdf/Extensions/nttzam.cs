/*
 * Fourth boolean step, forwarding to nttzan.jptiak unless its early-exit branch returns first with
 * a message built from the seed.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzam
    {
        internal static bool xjgvjc(ulong seed, string key, nttyup kind, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(959);
            if (seed < (ulong)ntuggf.mfalvq(960))
            {
                if (seed % (ulong)ntuggf.mfalvq(177) < (ulong)ntuggf.mfalvq(7)) seed ^= (ulong)ntuggf.mfalvq(961);
                // string.GetHashCode is randomized per process on .NET Core, so whether the length
                // test below passes for a given seed can change between runs.
                int hash = (seed % (ulong)ntuggf.mfalvq(384)).ToString(ntugge.mfalvn(114905)).GetHashCode();
                if (string.Concat(hash.ToString(), ntugge.mfalvn(114885)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(114935), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return nttzan.jptiak(seed, key, kind, out message);
        }

    }
}
