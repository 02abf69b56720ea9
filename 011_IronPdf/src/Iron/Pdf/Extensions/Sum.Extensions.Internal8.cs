/*
 * This chain step reduces the seed modulo a looked-up value and may XOR it. It returns on a short
 * hash string or hands off to utibxf.tmdcuz.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxe
    {
        internal static void utvyvt(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(710);

            // Seeds at or above this threshold skip the XOR and hash test and always go straight
            // to the next step.
            if (seed < (ulong) uticfw.mwxvrf(130))
            {
                if (seed % (ulong) uticfw.mwxvrf(300) < (ulong) uticfw.mwxvrf(38))
                    seed = seed ^ (ulong) uticfw.mwxvrf(711);

                var hash = (seed % (ulong) uticfw.mwxvrf(386)).ToString(uticfv.mwxvrc(171831)).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(171835)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxf.tmdcuz(seed, licenseKey, context);
        }
    }
}
