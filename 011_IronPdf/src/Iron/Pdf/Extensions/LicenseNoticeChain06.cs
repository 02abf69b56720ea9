/*
 * Sixth notice stage, with the usual reduce, perturb, hash and count steps before
 * LicenseNoticeChain07.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseNoticeChain06
    {
        internal static void Run(ulong seed, string licenseKey, nttyup product)
        {
            seed %= (ulong)ntuggf.mfalvq(603);
            if (seed < (ulong)ntuggf.mfalvq(604))
            {
                if (seed % (ulong)ntuggf.mfalvq(605) < (ulong)ntuggf.mfalvq(5)) seed ^= (ulong)ntuggf.mfalvq(606);
                // On .NET Core, string GetHashCode varies by process, so whether this stage stops
                // can differ between runs.
                var hash = (seed % (ulong)ntuggf.mfalvq(113)).ToString(ntugge.mfalvn(117678)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(117717)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            LicenseNoticeChain07.Run(seed, licenseKey, product);
        }
    }
}
