/*
 * Second stage. It runs the same test as LicenseCheckChain01 with its own looked-up bounds, and
 * falls through to LicenseCheckChain03 when the test does not end the chain.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain02
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(513);
            if (seed < (ulong)ntuggf.mfalvq(514))
            {
                if (seed % (ulong)ntuggf.mfalvq(515) < (ulong)ntuggf.mfalvq(89)) seed ^= (ulong)ntuggf.mfalvq(516);
                var hash = (seed % (ulong)ntuggf.mfalvq(517)).ToString(ntugge.mfalvn(128791)).GetHashCode();
                // The suffix is appended before counting. So the length compared with the
                // threshold is the hash's decimal digits, minus sign included, plus the suffix
                // length.
                if ((hash.ToString() + ntugge.mfalvn(128769)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(128802), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return LicenseCheckChain03.Check(seed, licenseKey, product, out message);
        }
    }
}
