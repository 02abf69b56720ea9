/*
 * Sixth stage. licenseKey and product pass through untouched; only seed is reshaped before the
 * handoff to LicenseCheckChain07.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain06
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(531);
            if (seed < (ulong)ntuggf.mfalvq(532))
            {
                // Both the divisor and the XOR mask come from ntuggf.mfalvq, so changing those
                // lookups changes which seeds reach later stages.
                if (seed % (ulong)ntuggf.mfalvq(35) < (ulong)ntuggf.mfalvq(18)) seed ^= (ulong)ntuggf.mfalvq(533);
                var hash = (seed % (ulong)ntuggf.mfalvq(534)).ToString(ntugge.mfalvn(116744)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(116786)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    // The message embeds the seed as it stands after any XOR.
                    message = string.Format(ntugge.mfalvn(116813), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return LicenseCheckChain07.Check(seed, licenseKey, product, out message);
        }
    }
}
