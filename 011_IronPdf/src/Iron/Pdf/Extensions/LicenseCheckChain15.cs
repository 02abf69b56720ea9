/*
 * Fifteenth stage of the check chain, following the same pattern and continuing to
 * LicenseCheckChain16 when the gate lets it through.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain15
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            // After this line the seed is below the looked-up divisor, and it stays in that range
            // unless the XOR raises it.
            seed %= (ulong)ntuggf.mfalvq(566);
            if (seed < (ulong)ntuggf.mfalvq(567))
            {
                if (seed % (ulong)ntuggf.mfalvq(492) < (ulong)ntuggf.mfalvq(89)) seed ^= (ulong)ntuggf.mfalvq(568);
                var hash = (seed % (ulong)ntuggf.mfalvq(569)).ToString(ntugge.mfalvn(117390)).GetHashCode();
                // The text length here depends on the sign and magnitude of the hash.
                if ((hash.ToString() + ntugge.mfalvn(117429)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(117436), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return LicenseCheckChain16.Check(seed, licenseKey, product, out message);
        }
    }
}
