/*
 * Seventh stage. It returns early on a passing hash-length test and otherwise calls
 * LicenseCheckChain08 with the reduced seed.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain07
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            // The seed shrinks at every stage, so reordering stages changes which values each one
            // tests.
            seed %= (ulong)ntuggf.mfalvq(535);
            if (seed < (ulong)ntuggf.mfalvq(536))
            {
                if (seed % (ulong)ntuggf.mfalvq(515) < (ulong)ntuggf.mfalvq(18)) seed ^= (ulong)ntuggf.mfalvq(537);
                // On .NET Core, string GetHashCode varies between processes, so the early exit
                // here need not repeat across runs.
                var hash = (seed % (ulong)ntuggf.mfalvq(538)).ToString(ntugge.mfalvn(116856)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(116838)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(116847), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return LicenseCheckChain08.Check(seed, licenseKey, product, out message);
        }
    }
}
