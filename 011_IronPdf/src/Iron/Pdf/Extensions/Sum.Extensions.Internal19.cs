/*
 * This chain step reduces the seed, possibly XORs it and hashes a formatted remainder. It returns
 * early or hands the reduced seed, key and context to utibxq.cjhgmi.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class utibxp
    {
        internal static void uocpac(ulong seed, string licenseKey, utibuh context)
        {
            seed = seed % (ulong) uticfw.mwxvrf(756);

            if (seed < (ulong) uticfw.mwxvrf(757))
            {
                if (seed % (ulong) uticfw.mwxvrf(22) < (ulong) uticfw.mwxvrf(48))
                    seed = seed ^ (ulong) uticfw.mwxvrf(758);

                var hash = (seed % (ulong) uticfw.mwxvrf(759)).ToString(uticfv.mwxvrc(168030)).GetHashCode();
                // An early return here leaves every later step, including the final one,
                // unexecuted for this call.
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + uticfv.mwxvrc(168098)))) < uticfw.mwxvrf(5))
                    return;
            }

            utibxq.cjhgmi(seed, licenseKey, context);
        }
    }
}
