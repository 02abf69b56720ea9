/*
 * Final check stage. It adds the current millisecond to the seed and compares a combined string.
 * It then either answers from a latched flag or defers to nttzdt.wfbrgi with the key and product.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckChain19
    {
        /// <summary>
        /// This flag is process-wide. Once it is set true, the code here never clears it, so every
        /// later call takes the latched branch.
        /// </summary>
        internal static bool matchLatched = false;
        internal static bool Check(ulong seed, string licenseKey, nttyup product, out string message)
        {
            seed += (ulong)DateTime.Now.Millisecond;
            var combined = seed.ToString() + string.Format(ntugge.mfalvn(117305), licenseKey, product);
            if (!matchLatched) matchLatched = combined == seed.ToString(ntugge.mfalvn(117329));
            if (matchLatched)
            {
                message = string.Format(ntugge.mfalvn(117341), product);
                message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                return ntuggf.mfalvq(0) != 0;
            }

            return nttzdt.wfbrgi(licenseKey, product, out message);
        }
    }
}
