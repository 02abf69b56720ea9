/*
 * Fourth stage: reduce, maybe XOR, hash, count, then return here or continue in
 * LicenseCheckChain05.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain04
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            // For example, if the modulus were 100 and the incoming seed 1234, seed would become
            // 34 before the bound test below.
            seed %= (ulong)ntuggf.mfalvq(522);
            if (seed < (ulong)ntuggf.mfalvq(523))
            {
                if (seed % (ulong)ntuggf.mfalvq(524) < (ulong)ntuggf.mfalvq(4)) seed ^= (ulong)ntuggf.mfalvq(525);
                var hash = (seed % (ulong)ntuggf.mfalvq(314)).ToString(ntugge.mfalvn(116908)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(116956)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(116933), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // message is always assigned, either by the early branch or through the next stage's
            // out parameter.
            return LicenseCheckChain05.Check(seed, licenseKey, product, out message);
        }
    }
}
