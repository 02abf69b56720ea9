/*
 * Third void step, continuing to nttzbf.ayeumm unless the length test ends the chain early.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzbe
    {
        internal static void etvfoh(ulong seed, string key, nttyup kind)
        {
            seed %= (ulong)ntuggf.mfalvq(1019);
            // Seeds not below mfalvq(1020) skip every test and always reach the next step.
            if (seed < (ulong)ntuggf.mfalvq(1020))
            {
                // The XOR changes the seed passed forward as well as the remainder that is hashed.
                if (seed % (ulong)ntuggf.mfalvq(1021) < (ulong)ntuggf.mfalvq(30)) seed ^= (ulong)ntuggf.mfalvq(1022);
                int hash = (seed % (ulong)ntuggf.mfalvq(1023)).ToString(ntugge.mfalvn(115291)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(115266)).ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            nttzbf.ayeumm(seed, key, kind);
        }

    }
}
