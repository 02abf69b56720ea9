/*
 * Ninth stage. It narrows the seed and either answers here or forwards to LicenseCheckChain10.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain09
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            // Reduction happens before the bound test, so the bound is compared against the
            // remainder rather than the raw input.
            seed %= (ulong)ntuggf.mfalvq(58);
            if (seed < (ulong)ntuggf.mfalvq(543))
            {
                if (seed % (ulong)ntuggf.mfalvq(544) < (ulong)ntuggf.mfalvq(8)) seed ^= (ulong)ntuggf.mfalvq(545);
                var hash = (seed % (ulong)ntuggf.mfalvq(61)).ToString(ntugge.mfalvn(117167)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(117206)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(117215), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Whatever this call produces, the bool and the message alike, is returned unchanged.
            return LicenseCheckChain10.Check(seed, licenseKey, product, out message);
        }
    }
}
