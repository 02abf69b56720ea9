/*
 * This chain step shrinks the seed modulo a looked-up value, may XOR it and tests a hash-derived
 * string. Surviving calls move on to utibxz.jvolyc.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxy
    {
        internal static void lliulq(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(793);

            if (seed < (ulong) uticfw.mwxvrf(794))
            {
                if (seed % (ulong) uticfw.mwxvrf(795) < (ulong) uticfw.mwxvrf(5))
                    seed = seed ^ (ulong) uticfw.mwxvrf(796);

                var hash = (seed % (ulong) uticfw.mwxvrf(725)).ToString(uticfv.mwxvrc(168350)).GetHashCode();
                // An early return here means utibya.mhumjt and the call it makes are never reached
                // for this invocation.
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(168418)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxz.jvolyc(seed, licenseKey, context);
        }
    }
}
