/*
 * Second check link, with the same shape as the first but its own constants; the seed it receives
 * already carries the first step's changes.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep02
    {
        internal static bool Verify(ulong seed, string licenseKey, cqmmge product)
        {
            // Reducing first keeps the seed below the modulus, e.g. a seed of 1234 with a modulus
            // of 1000 becomes 234 before any test.
            seed %= (ulong)cqmmrb.pyvfvo(1191);
            if ((decimal)seed < cqmmrb.pyvfvo(94))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(154) < (ulong)cqmmrb.pyvfvo(269)) seed ^= (ulong)cqmmrb.pyvfvo(1192);
                string digits = (seed % (ulong)cqmmrb.pyvfvo(1193)).ToString(cqmmra.pyvfvl(124261));
                if (((digits + cqmmra.pyvfvl(124230)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return cqmmrb.pyvfvo(1) != 0;
            }
            return LicenseCheckStep03.Verify(seed, licenseKey, product);
        }
    }
}
