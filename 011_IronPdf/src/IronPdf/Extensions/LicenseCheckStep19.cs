/*
 * Ends the Verify chain by perturbing value with the current millisecond and comparing two string
 * renderings of it to set a static verified flag. It returns a looked-up boolean once that flag is
 * set, and otherwise the result of tmkzlo.hllkln.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep19
    {
        internal static bool verified;

        internal static bool Verify(ulong value, string key)
        {
            value = (ulong)((long)value + DateTime.Now.Millisecond);

            string results = string.Concat(value.ToString(), string.Format(tmlesr.cilcds(447131), key, value.GetHashCode()));

            if (!verified)
            {
                // Once true, verified stays true here, so later calls skip this comparison.
                verified = results == value.ToString(tmlesr.cilcds(447157));
            }

            if (!verified)
            {
                return tmkzlo.hllkln(key);
            }

            string.Format(tmlesr.cilcds(447159), value.GetHashCode());

            return tmless.cilcdv(2) != 0;
        }
    }
}
