/*
 * Last link of the LicenseCheckStage chain, which mixes the clock into the seed and can latch a
 * process-wide flag. Once the flag is set, the method returns a looked-up value; otherwise
 * xyqogf.ulckdb decides from the key and context.
 */
using System;

namespace Iron.Pdf.Extensions {
    internal static class LicenseCheckFinalStage {
        /// <summary>
        /// This method only ever sets the flag to true, never back to false. Once it is set, every
        /// later call in the process takes the early-return branch.
        /// </summary>
        internal static bool isTripped;
        internal static bool Run(ulong seed, string licenseKey, xyqnxb context) {
            // Millisecond runs from 0 to 999, so one incoming seed can give different strings on
            // different calls. In the default unchecked context the addition wraps on overflow
            // instead of throwing.
            seed += (ulong)DateTime.Now.Millisecond;
            string combined = seed.ToString() + string.Format(xyqoiq.lriucs(135411), licenseKey, seed.GetHashCode());
            if (!isTripped) isTripped = combined == seed.ToString(xyqoiq.lriucs(135213));
            if (isTripped) {
                string formatted = string.Format(xyqoiq.lriucs(135217), seed.GetHashCode());
                formatted.Substring(xyqoir.lriucv(1), formatted.Length - xyqoir.lriucv(0));
                return xyqoir.lriucv(0) != 0;
            }
            // Only reached while the flag is clear. The seed is not passed on, just the key and
            // context.
            return xyqogf.ulckdb(licenseKey, context);
        }
    }
}
