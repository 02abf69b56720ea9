/*
 * This chain step cuts the seed modulo a looked-up value, may XOR it and checks a hash-derived
 * length. It ends there or hands the reduced seed to utibxj.ilahcd.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxi
    {
        internal static void xipjew(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(726);

            if (seed < (ulong) uticfw.mwxvrf(727))
            {
                if (seed % (ulong) uticfw.mwxvrf(728) < (ulong) uticfw.mwxvrf(48))
                    seed = seed ^ (ulong) uticfw.mwxvrf(729);

                var hash = (seed % (ulong) uticfw.mwxvrf(730)).ToString(uticfv.mwxvrc(171907)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(171911)))) < uticfw.mwxvrf(5))
                    return;
            }

            // The forwarded seed is the reduced and possibly XORed value, not the one this method
            // received.
            utibxj.ilahcd(seed, licenseKey, context);
        }
    }
}
