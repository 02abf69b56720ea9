/*
 * Last reducing step of the boolean chain; it forwards to nttzba.fbavkn, which adds the time to
 * the seed instead of reducing it.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzaz
    {
        internal static bool rjdyuh(ulong seed, string key, nttyup kind, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(1006);
            // Seeds at or above mfalvq(501) after the reduction skip the whole test block and go
            // directly to nttzba.
            if (seed < (ulong)ntuggf.mfalvq(501))
            {
                if (seed % (ulong)ntuggf.mfalvq(260) < (ulong)ntuggf.mfalvq(5)) seed ^= (ulong)ntuggf.mfalvq(1007);
                int hash = (seed % (ulong)ntuggf.mfalvq(1008)).ToString(ntugge.mfalvn(115444)).GetHashCode();
                if (string.Concat(hash.ToString(), ntugge.mfalvn(115440)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(115448), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Whatever nttzba returns, with its message, passes back unchanged through every
            // earlier step.
            return nttzba.fbavkn(seed, key, kind, out message);
        }

    }
}
