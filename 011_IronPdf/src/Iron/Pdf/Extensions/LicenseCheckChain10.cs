/*
 * Tenth stage of the check chain. Its early exit mirrors the earlier stages; otherwise
 * LicenseCheckChain11 runs.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain10
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(546);
            if (seed < (ulong)ntuggf.mfalvq(547))
            {
                // The XOR may push the seed above the current remainder range; the next stage's
                // modulus brings it back down.
                if (seed % (ulong)ntuggf.mfalvq(295) < (ulong)ntuggf.mfalvq(65)) seed ^= (ulong)ntuggf.mfalvq(548);
                var hash = (seed % (ulong)ntuggf.mfalvq(338)).ToString(ntugge.mfalvn(117196)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(117235)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(117244), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    // An early return here stops the chain, so no later stage and no nttzdt call
                    // runs.
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return LicenseCheckChain11.Check(seed, licenseKey, product, out message);
        }
    }
}
