/*
 * This chain step reduces the seed, may XOR it and tests a hash-based length. It either returns or
 * forwards the updated seed to utibxc.giwtnk.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxb
    {
        internal static void gmfjon(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(699);

            if (seed < (ulong) uticfw.mwxvrf(700))
            {
                if (seed % (ulong) uticfw.mwxvrf(701) < (ulong) uticfw.mwxvrf(8))
                    seed = seed ^ (ulong) uticfw.mwxvrf(702);

                var hash = (seed % (ulong) uticfw.mwxvrf(484)).ToString(uticfv.mwxvrc(171671)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(171748)))) < uticfw.mwxvrf(5))
                    return;
            }

            // The forwarded seed is the reduced and possibly XORed value, not the one this method
            // received.
            utibxc.giwtnk(seed, licenseKey, context);
        }
    }
}
