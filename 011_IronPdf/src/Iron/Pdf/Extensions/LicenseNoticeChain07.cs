/*
 * Seventh notice stage: stop on a passing length test, otherwise hand the narrowed seed to
 * LicenseNoticeChain08.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseNoticeChain07
    {
        internal static void Run(ulong seed, string licenseKey, nttyup product)
        {
            // The modulus comes first, so the bound and XOR tests below work on the remainder.
            seed %= (ulong)ntuggf.mfalvq(607);
            if (seed < (ulong)ntuggf.mfalvq(608))
            {
                if (seed % (ulong)ntuggf.mfalvq(609) < (ulong)ntuggf.mfalvq(9)) seed ^= (ulong)ntuggf.mfalvq(610);
                var hash = (seed % (ulong)ntuggf.mfalvq(611)).ToString(ntugge.mfalvn(117725)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(117700)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            LicenseNoticeChain08.Run(seed, licenseKey, product);
        }
    }
}
