/*
 * Twelfth check step; whatever it forwards is the seed that step thirteen reduces last.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStep12
    {
        internal static bool Check(ulong seed, string licenseKey, ufuwap context, out string message)
        {
            seed %= (ulong)ufuwmh.hllvbl(956);
            // Comparisons are unsigned: the hllvbl values are cast to ulong, so a negative value
            // would become a very large bound rather than a negative one.
            if (seed < (ulong)ufuwmh.hllvbl(957))
            {
                if (seed % (ulong)ufuwmh.hllvbl(341) < (ulong)ufuwmh.hllvbl(32)) seed ^= (ulong)ufuwmh.hllvbl(958);
                int hash = (seed % (ulong)ufuwmh.hllvbl(959)).ToString(ufuwmg.hllvbi(136523)).GetHashCode();
                if ((hash.ToString() + ufuwmg.hllvbi(136519)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    message = string.Format(ufuwmg.hllvbi(136505), seed);
                    message.Substring(ufuwmh.hllvbl(1), message.Length - ufuwmh.hllvbl(0));
                    return ufuwmh.hllvbl(1) != 0;
                }
            }
            return KeyCheckStep13.Check(seed, licenseKey, context, out message);
        }
    }
}
