/*
 * Fifth stage of the check chain, with the same shape as the others. It delegates to
 * LicenseCheckChain06 when it does not return itself.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain05
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(526);
            if (seed < (ulong)ntuggf.mfalvq(527))
            {
                if (seed % (ulong)ntuggf.mfalvq(528) < (ulong)ntuggf.mfalvq(30)) seed ^= (ulong)ntuggf.mfalvq(529);
                // The hash is taken of the formatted remainder text, so two seeds with equal
                // remainders give equal hashes within one process.
                var hash = (seed % (ulong)ntuggf.mfalvq(530)).ToString(ntugge.mfalvn(116970)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(116756)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(116765), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    // The result depends on a looked-up value, not on licenseKey.
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return LicenseCheckChain06.Check(seed, licenseKey, product, out message);
        }
    }
}
