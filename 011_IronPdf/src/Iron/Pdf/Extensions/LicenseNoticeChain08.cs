/*
 * Last notice stage. When its test does not stop the run, the seed, key and product go to
 * nttywz.yxsmkx.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseNoticeChain08
    {
        internal static void Run(ulong seed, string licenseKey, nttyup product)
        {
            seed %= (ulong)ntuggf.mfalvq(612);
            if (seed < (ulong)ntuggf.mfalvq(613))
            {
                if (seed % (ulong)ntuggf.mfalvq(614) < (ulong)ntuggf.mfalvq(2)) seed ^= (ulong)ntuggf.mfalvq(615);
                var hash = (seed % (ulong)ntuggf.mfalvq(616)).ToString(ntugge.mfalvn(117709)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(117705)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            // The seed passed here is the value left after all eight reductions and any XORs.
            nttywz.yxsmkx(seed, licenseKey, product);
        }
    }
}
