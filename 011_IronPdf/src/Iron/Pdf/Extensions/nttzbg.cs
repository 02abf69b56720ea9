/*
 * Fifth void step, handing the bounded seed to nttzbh.pplrjq when the early stop does not trigger.
 */
#pragma warning disable CS8625

using System;
using System.Linq;


namespace Iron.Pdf.Extensions
{
    internal static class nttzbg
    {
        internal static void tkvxrn(ulong seed, string key, nttyup kind)
        {
            // A zero modulus here would throw DivideByZeroException out of the whole chain.
            seed %= (ulong)ntuggf.mfalvq(1028);
            if (seed < (ulong)ntuggf.mfalvq(1029))
            {
                // Remainders modulo mfalvq(1030) below mfalvq(89) cause the XOR with mfalvq(1031).
                if (seed % (ulong)ntuggf.mfalvq(1030) < (ulong)ntuggf.mfalvq(89)) seed ^= (ulong)ntuggf.mfalvq(1031);
                int hash = (seed % (ulong)ntuggf.mfalvq(1032)).ToString(ntugge.mfalvn(115303)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(115310)).ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            nttzbh.pplrjq(seed, key, kind);
        }

    }
}
