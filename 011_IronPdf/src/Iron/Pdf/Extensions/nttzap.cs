/*
 * Seventh step, passing the bounded seed with key and kind to nttzaq.svhxsk when its early branch
 * does not answer.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzap
    {
        internal static bool uloymu(ulong seed, string key, nttyup kind, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(970);
            if (seed < (ulong)ntuggf.mfalvq(971))
            {
                if (seed % (ulong)ntuggf.mfalvq(480) < (ulong)ntuggf.mfalvq(8)) seed ^= (ulong)ntuggf.mfalvq(972);
                // The format string from mfalvn(114813) decides how the remainder is rendered as
                // text before it is hashed.
                int hash = (seed % (ulong)ntuggf.mfalvq(18)).ToString(ntugge.mfalvn(114813)).GetHashCode();
                if (string.Concat(hash.ToString(), ntugge.mfalvn(114788)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    // The message embeds the reduced, possibly XORed seed through a composite
                    // format string read from ntugge.mfalvn.
                    message = string.Format(ntugge.mfalvn(114797), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return nttzaq.svhxsk(seed, key, kind, out message);
        }

    }
}
