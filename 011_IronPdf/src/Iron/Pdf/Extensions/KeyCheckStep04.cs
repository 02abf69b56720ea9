/*
 * Fourth check step; it takes the seed as step three left it and forwards to step five when none
 * of its conditions end the chain.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStep04
    {
        internal static bool Check(ulong seed, string licenseKey, ufuwap context, out string message)
        {
            seed %= (ulong)ufuwmh.hllvbl(921);
            if (seed < (ulong)ufuwmh.hllvbl(922))
            {
                // XOR only flips bits, but because the next modulus differs, it can change which
                // branches later steps take.
                if (seed % (ulong)ufuwmh.hllvbl(923) < (ulong)ufuwmh.hllvbl(8)) seed ^= (ulong)ufuwmh.hllvbl(924);
                int hash = (seed % (ulong)ufuwmh.hllvbl(925)).ToString(ufuwmg.hllvbi(136315)).GetHashCode();
                if ((hash.ToString() + ufuwmg.hllvbi(136304)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    message = string.Format(ufuwmg.hllvbi(136299), seed);
                    message.Substring(ufuwmh.hllvbl(1), message.Length - ufuwmh.hllvbl(0));
                    return ufuwmh.hllvbl(1) != 0;
                }
            }
            return KeyCheckStep05.Check(seed, licenseKey, context, out message);
        }
    }
}
