/*
 * This chain step brings the seed into range with a modulo, may XOR it and tests a hash-derived
 * string. Unless that test returns, it passes everything on to utibxl.btnicp.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxk
    {
        internal static void ahepgq(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(736);

            // Seeds at or above this threshold skip both the XOR and the hash test and go straight
            // to the next step.
            if (seed < (ulong) uticfw.mwxvrf(737))
            {
                if (seed % (ulong) uticfw.mwxvrf(288) < (ulong) uticfw.mwxvrf(4))
                    seed = seed ^ (ulong) uticfw.mwxvrf(738);

                var hash = (seed % (ulong) uticfw.mwxvrf(11)).ToString(uticfv.mwxvrc(171972)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(171976)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxl.btnicp(seed, licenseKey, context);
        }
    }
}
