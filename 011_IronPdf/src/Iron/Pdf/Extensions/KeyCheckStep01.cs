/*
 * First of thirteen chained checks: each shrinks the seed, may stop early with a message built
 * from it, and otherwise passes the changed seed to the next step; the thirteenth ends in
 * ufuwfw.gqbvfh.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStep01
    {
        internal static bool Check(ulong seed, string licenseKey, ufuwap context, out string message)
        {
            seed %= (ulong)ufuwmh.hllvbl(912);
            if (seed < (ulong)ufuwmh.hllvbl(913))
            {
                if (seed % (ulong)ufuwmh.hllvbl(817) < (ulong)ufuwmh.hllvbl(10)) seed ^= (ulong)ufuwmh.hllvbl(914);
                int hash = (seed % (ulong)ufuwmh.hllvbl(382)).ToString(ufuwmg.hllvbi(137207)).GetHashCode();
                if ((hash.ToString() + ufuwmg.hllvbi(137195)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    message = string.Format(ufuwmg.hllvbi(137186), seed);
                    message.Substring(ufuwmh.hllvbl(1), message.Length - ufuwmh.hllvbl(0));
                    return ufuwmh.hllvbl(1) != 0;
                }
            }
            // The reduced, possibly XORed seed goes on, so every later step sees the result of
            // this one.
            return KeyCheckStep02.Check(seed, licenseKey, context, out message);
        }
    }
}
