/*
 * Third boolean step: bounds the seed, runs the same early-exit test as the steps before it, and
 * otherwise hands the seed it has altered to nttzam.xjgvjc.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzal
    {
        internal static bool fdxqej(ulong seed, string key, nttyup kind, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(954);
            if (seed < (ulong)ntuggf.mfalvq(955))
            {
                // The XOR runs only when the remainder falls under mfalvq(9), and its result is
                // the seed that the hash and the forwarded call both receive.
                if (seed % (ulong)ntuggf.mfalvq(956) < (ulong)ntuggf.mfalvq(9)) seed ^= (ulong)ntuggf.mfalvq(957);
                int hash = (seed % (ulong)ntuggf.mfalvq(958)).ToString(ntugge.mfalvn(114854)).GetHashCode();
                if (string.Concat(hash.ToString(), ntugge.mfalvn(114849)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(114858), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return nttzam.xjgvjc(seed, key, kind, out message);
        }

    }
}
