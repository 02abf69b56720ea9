/*
 * Third stage of the check chain. When its gate passes it may set the message and return early;
 * otherwise LicenseCheckChain04 takes over with the reduced seed.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain03
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(518);
            if (seed < (ulong)ntuggf.mfalvq(14))
            {
                // The XOR is applied only when the seed's remainder falls below the bound, so
                // stages differ in which seeds they perturb.
                if (seed % (ulong)ntuggf.mfalvq(519) < (ulong)ntuggf.mfalvq(89)) seed ^= (ulong)ntuggf.mfalvq(520);
                var hash = (seed % (ulong)ntuggf.mfalvq(521)).ToString(ntugge.mfalvn(128846)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(116880)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(116912), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return LicenseCheckChain04.Check(seed, licenseKey, product, out message);
        }
    }
}
