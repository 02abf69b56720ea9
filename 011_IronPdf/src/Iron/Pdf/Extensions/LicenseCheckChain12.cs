/*
 * Twelfth stage. It gives an early answer on a passing test; otherwise the narrowed seed goes to
 * LicenseCheckChain13.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain12
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            // Any licenseKey, empty included, gives the same seed path here, since only seed is
            // examined.
            seed %= (ulong)ntuggf.mfalvq(553);
            if (seed < (ulong)ntuggf.mfalvq(554))
            {
                if (seed % (ulong)ntuggf.mfalvq(555) < (ulong)ntuggf.mfalvq(4)) seed ^= (ulong)ntuggf.mfalvq(556);
                var hash = (seed % (ulong)ntuggf.mfalvq(250)).ToString(ntugge.mfalvn(117046)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(117053)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(117028), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // The order comes from these hard-wired calls, with each stage naming its successor.
            return LicenseCheckChain13.Check(seed, licenseKey, product, out message);
        }
    }
}
