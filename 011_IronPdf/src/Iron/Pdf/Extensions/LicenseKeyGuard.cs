/*
 * Checks a license key by passing it to qfmmvv.vvbqum, unless a shared static flag has been set,
 * in which case Check returns early without that call.
 */
using Iron.Pdf.Extensions;
using System;

namespace Iron.Pdf.Extensions
{
    static class LicenseKeyGuard
    {
        /// <summary>
        /// Nothing here resets this flag, so once true, every later Check call returns early.
        /// </summary>
        internal static bool tripped = false;

        internal static bool Check(ulong seed, string licenseKey, qfmmmr context)
        {
            // Adding the current millisecond (0 to 999) makes the seed vary between calls.
            seed += (ulong)DateTime.Now.Millisecond;
            string combined = seed.ToString() + string.Format(qfmtyp.kpksvi(105303), licenseKey, seed.GetHashCode());
            if (!tripped) tripped = combined == seed.ToString(qfmtyp.kpksvi(105272));
            if (tripped)
            {
                string decoy = string.Format(qfmtyp.kpksvi(105276), seed.GetHashCode());
                decoy.Substring(qfmtyq.kpksvl(1), decoy.Length - qfmtyq.kpksvl(0));
                return qfmtyq.kpksvl(0) != 0;
            }

            // Reached only while tripped is false.
            return qfmmvv.vvbqum(licenseKey, context);
        }
    }
}
