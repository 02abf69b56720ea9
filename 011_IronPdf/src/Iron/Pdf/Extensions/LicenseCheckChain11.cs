/*
 * Eleventh stage, following the same modulus, XOR, hash and count pattern, and passing on to
 * LicenseCheckChain12.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain11
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(549);
            if (seed < (ulong)ntuggf.mfalvq(550))
            {
                if (seed % (ulong)ntuggf.mfalvq(551) < (ulong)ntuggf.mfalvq(18)) seed ^= (ulong)ntuggf.mfalvq(552);
                // The format string decides how the remainder is written before hashing, so it
                // affects the digit count tested next.
                var hash = (seed % (ulong)ntuggf.mfalvq(67)).ToString(ntugge.mfalvn(117225)).GetHashCode();
                // ToArray followed by Count just counts the characters of the combined text.
                if ((hash.ToString() + ntugge.mfalvn(117008)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(117017), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return LicenseCheckChain12.Check(seed, licenseKey, product, out message);
        }
    }
}
