/*
 * Fourteenth stage. It reduces the seed, may XOR it, then tests a hash length and either ends or
 * moves on to LicenseCheckChain15.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain14
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(561);
            if (seed < (ulong)ntuggf.mfalvq(562))
            {
                // The mask is applied in place, so both the hash below and the onward call see the
                // changed seed.
                if (seed % (ulong)ntuggf.mfalvq(563) < (ulong)ntuggf.mfalvq(89)) seed ^= (ulong)ntuggf.mfalvq(564);
                var hash = (seed % (ulong)ntuggf.mfalvq(565)).ToString(ntugge.mfalvn(117088)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(117399)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(117393), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    // This returns a fixed comparison result, not one computed from licenseKey.
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return LicenseCheckChain15.Check(seed, licenseKey, product, out message);
        }
    }
}
