/*
 * Seventeenth stage of the chain. It either answers with its own message or passes key, product
 * and seed to LicenseCheckChain18.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain17
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(575);
            if (seed < (ulong)ntuggf.mfalvq(576))
            {
                // The remainder under the divisor decides the XOR; remainders at or above the
                // bound leave seed unchanged.
                if (seed % (ulong)ntuggf.mfalvq(85) < (ulong)ntuggf.mfalvq(8)) seed ^= (ulong)ntuggf.mfalvq(441);
                var hash = (seed % (ulong)ntuggf.mfalvq(577)).ToString(ntugge.mfalvn(117489)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(117501)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(117478), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // On the fallthrough path, the result and message are those produced by the remaining
            // stages.
            return LicenseCheckChain18.Check(seed, licenseKey, product, out message);
        }
    }
}
