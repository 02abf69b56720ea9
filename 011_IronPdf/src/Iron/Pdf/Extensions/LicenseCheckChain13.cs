/*
 * Thirteenth stage of the chain. It returns its own verdict when the test passes and otherwise
 * defers to LicenseCheckChain14.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain13
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            // A zero seed stays zero here and changes only if the XOR below is applied.
            seed %= (ulong)ntuggf.mfalvq(557);
            if (seed < (ulong)ntuggf.mfalvq(558))
            {
                if (seed % (ulong)ntuggf.mfalvq(559) < (ulong)ntuggf.mfalvq(30)) seed ^= (ulong)ntuggf.mfalvq(477);
                var hash = (seed % (ulong)ntuggf.mfalvq(560)).ToString(ntugge.mfalvn(117084)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(117056)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    // The message reports this stage's seed, not the caller's original value.
                    message = string.Format(ntugge.mfalvn(117106), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            return LicenseCheckChain14.Check(seed, licenseKey, product, out message);
        }
    }
}
