/*
 * Fifth check step; it reduces the seed with its own divisor and either returns early with a
 * message or forwards to step six.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStep05
    {
        internal static bool Check(ulong seed, string licenseKey, ufuwap context, out string message)
        {
            seed %= (ulong)ufuwmh.hllvbl(926);
            if (seed < (ulong)ufuwmh.hllvbl(927))
            {
                if (seed % (ulong)ufuwmh.hllvbl(390) < (ulong)ufuwmh.hllvbl(5)) seed ^= (ulong)ufuwmh.hllvbl(928);
                int hash = (seed % (ulong)ufuwmh.hllvbl(334)).ToString(ufuwmg.hllvbi(136286)).GetHashCode();
                if ((hash.ToString() + ufuwmg.hllvbi(136277)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    // message is an out parameter, so every path must assign it; here it is set
                    // directly, and on the other path the next step's Check sets it.
                    message = string.Format(ufuwmg.hllvbi(136261), seed);
                    message.Substring(ufuwmh.hllvbl(1), message.Length - ufuwmh.hllvbl(0));
                    return ufuwmh.hllvbl(1) != 0;
                }
            }
            return KeyCheckStep06.Check(seed, licenseKey, context, out message);
        }
    }
}
