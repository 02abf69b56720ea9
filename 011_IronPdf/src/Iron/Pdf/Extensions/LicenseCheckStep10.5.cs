/*
 * Tenth check link; the same reduce, maybe-XOR and length test, then on to LicenseCheckStep11.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep10
    {
        internal static bool Verify(ulong seed, string licenseKey, cqmmge product)
        {
            // Any exception thrown from here, from the modulus or the formatting, reaches the
            // caller only as a LicensingException raised by LicenseCheck.IsValid.
            seed %= (ulong)cqmmrb.pyvfvo(1215);
            if ((decimal)seed < cqmmrb.pyvfvo(69))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(170) < (ulong)cqmmrb.pyvfvo(157)) seed ^= (ulong)cqmmrb.pyvfvo(1216);
                string digits = (seed % (ulong)cqmmrb.pyvfvo(1217)).ToString(cqmmra.pyvfvl(124862));
                if (((digits + cqmmra.pyvfvl(124817)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return cqmmrb.pyvfvo(1) != 0;
            }
            return LicenseCheckStep11.Verify(seed, licenseKey, product);
        }
    }
}
