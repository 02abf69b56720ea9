/*
 * Third notice stage. It uses the same gate as the check chain but produces no message, and
 * continues in LicenseNoticeChain04.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseNoticeChain03
    {
        internal static void Run(ulong seed, string licenseKey, nttyup product)
        {
            seed %= (ulong)ntuggf.mfalvq(593);
            if (seed < (ulong)ntuggf.mfalvq(594))
            {
                if (seed % (ulong)ntuggf.mfalvq(366) < (ulong)ntuggf.mfalvq(7)) seed ^= (ulong)ntuggf.mfalvq(595);
                // The remainder is formatted before hashing, and the length of the hash's decimal
                // text drives the stop test.
                var hash = (seed % (ulong)ntuggf.mfalvq(271)).ToString(ntugge.mfalvn(117654)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(117650)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            LicenseNoticeChain04.Run(seed, licenseKey, product);
        }
    }
}
