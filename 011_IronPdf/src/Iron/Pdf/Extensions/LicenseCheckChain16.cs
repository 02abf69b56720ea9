/*
 * Sixteenth stage, with the same reduce, perturb, hash and count steps. It hands off to
 * LicenseCheckChain17 if it does not return.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain16
    {
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(570);
            // Only seeds under this bound can end the chain at this stage.
            if (seed < (ulong)ntuggf.mfalvq(571))
            {
                if (seed % (ulong)ntuggf.mfalvq(572) < (ulong)ntuggf.mfalvq(18)) seed ^= (ulong)ntuggf.mfalvq(573);
                var hash = (seed % (ulong)ntuggf.mfalvq(574)).ToString(ntugge.mfalvn(117419)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(117459)).ToCharArray().ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(117466), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // The reduced seed is passed by value, so later changes do not reach this frame.
            return LicenseCheckChain17.Check(seed, licenseKey, product, out message);
        }
    }
}
