/*
 * First stage of a notice chain that mirrors the license-check stages but returns nothing. A
 * passing hash-length test ends the run silently; otherwise LicenseNoticeChain02 continues.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseNoticeChain01
    {
        internal static void Run(ulong seed, string licenseKey, nttyup product)
        {
            seed %= (ulong)ntuggf.mfalvq(584);
            if (seed < (ulong)ntuggf.mfalvq(585))
            {
                if (seed % (ulong)ntuggf.mfalvq(586) < (ulong)ntuggf.mfalvq(8)) seed ^= (ulong)ntuggf.mfalvq(587);
                var hash = (seed % (ulong)ntuggf.mfalvq(588)).ToString(ntugge.mfalvn(117323)).GetHashCode();
                // A plain return here skips every later stage, including the final nttywz.yxsmkx
                // call.
                if ((hash.ToString() + ntugge.mfalvn(117367)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            LicenseNoticeChain02.Run(seed, licenseKey, product);
        }
    }
}
