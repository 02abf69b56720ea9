/*
 * Fourth check link, applying the same reduce, maybe-XOR and length test with its own constants
 * before calling LicenseCheckStep05.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep04
    {
        internal static bool Verify(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1197);
            // The early-answer block runs only when the reduced seed is below this bound;
            // otherwise the seed goes on with only the modulus applied.
            if ((decimal)seed < cqmmrb.pyvfvo(14))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(350) < (ulong)cqmmrb.pyvfvo(120)) seed ^= (ulong)cqmmrb.pyvfvo(1198);
                string digits = (seed % (ulong)cqmmrb.pyvfvo(1199)).ToString(cqmmra.pyvfvl(124218));
                if (((digits + cqmmra.pyvfvl(124482)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return cqmmrb.pyvfvo(1) != 0;
            }
            return LicenseCheckStep05.Verify(seed, licenseKey, product);
        }
    }
}
