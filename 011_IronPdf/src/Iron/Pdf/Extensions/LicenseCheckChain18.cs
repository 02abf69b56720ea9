/*
 * Eighteenth and last stage of this pattern. Its fallthrough reaches LicenseCheckChain19, which
 * decides from key and product.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain18
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            // The seed handed to stage nineteen is this stage's remainder, possibly XORed below.
            seed %= (ulong)ntuggf.mfalvq(578);
            if (seed < (ulong)ntuggf.mfalvq(579))
            {
                if (seed % (ulong)ntuggf.mfalvq(580) < (ulong)ntuggf.mfalvq(89)) seed ^= (ulong)ntuggf.mfalvq(581);
                // As in each earlier stage: format, then hash, then count the digits.
                var hash = (seed % (ulong)ntuggf.mfalvq(582)).ToString(ntugge.mfalvn(117277)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(117273)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(117257), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return LicenseCheckChain19.Check(seed, licenseKey, product, out message);
        }
    }
}
