/*
 * Last check step: after its own reduction and early-exit test, it hands the seed, key, context
 * and out message to ufuwfw.gqbvfh, whose result becomes the chain's result.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStep13
    {
        internal static bool Check(ulong seed, string licenseKey, ufuwap context, out string message)
        {
            seed %= (ulong)ufuwmh.hllvbl(960);
            if (seed < (ulong)ufuwmh.hllvbl(961))
            {
                if (seed % (ulong)ufuwmh.hllvbl(962) < (ulong)ufuwmh.hllvbl(10)) seed ^= (ulong)ufuwmh.hllvbl(296);
                int hash = (seed % (ulong)ufuwmh.hllvbl(320)).ToString(ufuwmg.hllvbi(136494)).GetHashCode();
                if ((hash.ToString() + ufuwmg.hllvbi(136474)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    message = string.Format(ufuwmg.hllvbi(136468), seed);
                    message.Substring(ufuwmh.hllvbl(1), message.Length - ufuwmh.hllvbl(0));
                    return ufuwmh.hllvbl(1) != 0;
                }
            }
            // The steps above only filter the seed; whatever this call returns reaches Validate
            // unchanged through each earlier step's return.
            return ufuwfw.gqbvfh(seed, licenseKey, context, out message);
        }
    }
}
