/*
 * Seventeenth bool step. It narrows the seed, may return early, and otherwise returns the result
 * of lsqwoy.oppihr.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwox
    {
        internal static bool jmrrkm(ulong seed, string licenseKey, lsqwkm context)
        {
            // Each step reduces the seed by its own divisor, so the value arriving here has
            // already been cut down by every step before it.
            seed = seed % ((ulong)lsqwxx.tlaolf(888));

            if ((decimal)seed < (lsqwxx.tlaolf(18)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(159)) < ((ulong)lsqwxx.tlaolf(171)))
                    seed ^= (ulong)lsqwxx.tlaolf(889);

                string digits = (seed % ((ulong)lsqwxx.tlaolf(890))).ToString(lsqwxw.tlaolc(117309));
                if ((digits + (lsqwxw.tlaolc(117267))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwoy.oppihr(seed,
                licenseKey,
                context);
        }
    }
}
