/*
 * Eighth stage of the chain. It applies the same modulus, XOR, hash and length test, and either
 * ends here or continues in LicenseCheckChain09.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain08
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(539);
            // Seeds at or above this bound skip the whole test and go straight to the next stage.
            if (seed < (ulong)ntuggf.mfalvq(540))
            {
                if (seed % (ulong)ntuggf.mfalvq(193) < (ulong)ntuggf.mfalvq(4)) seed ^= (ulong)ntuggf.mfalvq(541);
                var hash = (seed % (ulong)ntuggf.mfalvq(542)).ToString(ntugge.mfalvn(117148)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(117120)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    // string.Format fills the looked-up template with the current seed.
                    message = string.Format(ntugge.mfalvn(117170), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return LicenseCheckChain09.Check(seed, licenseKey, product, out message);
        }
    }
}
