/*
 * Fifth notice stage; licenseKey and product pass along unchanged to LicenseNoticeChain06.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseNoticeChain05
    {
        internal static void Run(ulong seed, string licenseKey, nttyup product)
        {
            seed %= (ulong)ntuggf.mfalvq(599);
            // Seeds at or above this bound skip the hash test and go straight to the next stage.
            if (seed < (ulong)ntuggf.mfalvq(600))
            {
                if (seed % (ulong)ntuggf.mfalvq(601) < (ulong)ntuggf.mfalvq(66)) seed ^= (ulong)ntuggf.mfalvq(602);
                var hash = (seed % (ulong)ntuggf.mfalvq(432)).ToString(ntugge.mfalvn(117695)).GetHashCode();
                // Stopping here ends the chain with no output.
                if ((hash.ToString() + ntugge.mfalvn(117670)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            LicenseNoticeChain06.Run(seed, licenseKey, product);
        }
    }
}
