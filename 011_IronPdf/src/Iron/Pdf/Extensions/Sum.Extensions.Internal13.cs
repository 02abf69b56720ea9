/*
 * This chain step reduces the seed, applies a conditional XOR and a hash-length early return. It
 * otherwise forwards seed, license key and context unchanged to utibxk.ahepgq.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxj
    {
        internal static void ilahcd(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(731);

            if (seed < (ulong) uticfw.mwxvrf(732))
            {
                // The XOR applies only when a second remainder falls below a looked-up bound, so
                // the forwarded seed may or may not change.
                if (seed % (ulong) uticfw.mwxvrf(733) < (ulong) uticfw.mwxvrf(121))
                    seed = seed ^ (ulong) uticfw.mwxvrf(734);

                var hash = (seed % (ulong) uticfw.mwxvrf(735)).ToString(uticfv.mwxvrc(172007)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(172011)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxk.ahepgq(seed, licenseKey, context);
        }
    }
}
