/*
 * Ninth check link, forwarding to LicenseCheckStep10 unless its digit-length test answers first.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep09
    {
        internal static bool Verify(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1212);
            if ((decimal)seed < cqmmrb.pyvfvo(84))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(105) < (ulong)cqmmrb.pyvfvo(97)) seed ^= (ulong)cqmmrb.pyvfvo(1213);
                string digits = (seed % (ulong)cqmmrb.pyvfvo(1214)).ToString(cqmmra.pyvfvl(124838));
                // The formatted text is not kept; only its length, with the suffix added, decides
                // whether the method returns here.
                if (((digits + cqmmra.pyvfvl(124843)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return cqmmrb.pyvfvo(1) != 0;
            }
            return LicenseCheckStep10.Verify(seed, licenseKey, product);
        }
    }
}
