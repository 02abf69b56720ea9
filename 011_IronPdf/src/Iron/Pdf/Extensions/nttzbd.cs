/*
 * Second void step, with the same reduce, range, XOR and hash-length test, and nttzbe.etvfoh as
 * the next call.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzbd
    {
        internal static void yicsoo(ulong seed, string key, nttyup kind)
        {
            seed %= (ulong)ntuggf.mfalvq(1015);
            if (seed < (ulong)ntuggf.mfalvq(1016))
            {
                if (seed % (ulong)ntuggf.mfalvq(396) < (ulong)ntuggf.mfalvq(8)) seed ^= (ulong)ntuggf.mfalvq(1017);
                int hash = (seed % (ulong)ntuggf.mfalvq(1018)).ToString(ntugge.mfalvn(115245)).GetHashCode();
                // Concatenation with + gives the same string as string.Concat in the boolean
                // steps; only its character count matters.
                if ((hash.ToString() + ntugge.mfalvn(115284)).ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            nttzbe.etvfoh(seed, key, kind);
        }

    }
}
