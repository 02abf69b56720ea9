/*
 * Fourth notice stage. It reduces the seed and either stops quietly or calls LicenseNoticeChain05.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseNoticeChain04
    {
        internal static void Run(ulong seed, string licenseKey, nttyup product)
        {
            seed %= (ulong)ntuggf.mfalvq(596);
            if (seed < (ulong)ntuggf.mfalvq(597))
            {
                // Only seeds whose remainder falls under the bound get the XOR. For example, with
                // divisor 10 and bound 5, seed 23 gives remainder 3 and is XORed.
                if (seed % (ulong)ntuggf.mfalvq(512) < (ulong)ntuggf.mfalvq(5)) seed ^= (ulong)ntuggf.mfalvq(315);
                var hash = (seed % (ulong)ntuggf.mfalvq(598)).ToString(ntugge.mfalvn(117635)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(117647)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            LicenseNoticeChain05.Run(seed, licenseKey, product);
        }
    }
}
