/*
 * Twelfth check link; it reduces and may alter the seed before calling LicenseCheckStep13.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep12
    {
        internal static bool Verify(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1221);
            if ((decimal)seed < cqmmrb.pyvfvo(33))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(368) < (ulong)cqmmrb.pyvfvo(93)) seed ^= (ulong)cqmmrb.pyvfvo(1222);
                string digits = (seed % (ulong)cqmmrb.pyvfvo(1223)).ToString(cqmmra.pyvfvl(126868));
                // Joining the fixed suffix adds that suffix's length to the digit count before the
                // comparison is made.
                if (((digits + cqmmra.pyvfvl(126872)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return cqmmrb.pyvfvo(1) != 0;
            }
            return LicenseCheckStep13.Verify(seed, licenseKey, product);
        }
    }
}
