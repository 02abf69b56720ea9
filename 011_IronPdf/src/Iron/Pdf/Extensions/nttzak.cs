/*
 * Second step of the boolean chain: reduces the seed modulo mfalvq(950), may return early with a
 * seed-based message, and otherwise forwards the reduced seed with key and kind to nttzal.fdxqej.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzak
    {
        internal static bool uiaifh(ulong seed, string key, nttyup kind, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(950);
            if (seed < (ulong)ntuggf.mfalvq(951))
            {
                if (seed % (ulong)ntuggf.mfalvq(952) < (ulong)ntuggf.mfalvq(66)) seed ^= (ulong)ntuggf.mfalvq(953);
                int hash = (seed % (ulong)ntuggf.mfalvq(320)).ToString(ntugge.mfalvn(114820)).GetHashCode();
                // The counted length is the decimal hash, one to eleven characters with its sign,
                // plus the suffix; a hash of -5 gives two characters before the suffix.
                if (string.Concat(hash.ToString(), ntugge.mfalvn(114829)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(114870), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return nttzal.fdxqej(seed, key, kind, out message);
        }

    }
}
