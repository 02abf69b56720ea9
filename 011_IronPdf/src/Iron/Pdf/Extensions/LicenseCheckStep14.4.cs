/*
 * Fourteenth check link, with the same pattern, calling LicenseCheckStep15 when it does not answer
 * early.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep14
    {
        internal static bool Verify(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1227);
            if ((decimal)seed < cqmmrb.pyvfvo(77))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(33) < (ulong)cqmmrb.pyvfvo(54)) seed ^= (ulong)cqmmrb.pyvfvo(1228);
                string digits = (seed % (ulong)cqmmrb.pyvfvo(1229)).ToString(cqmmra.pyvfvl(126792));
                // Returning here skips every remaining step, including the final cqmmoz.enhlnx
                // call that would otherwise decide the result.
                if (((digits + cqmmra.pyvfvl(126802)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return cqmmrb.pyvfvo(1) != 0;
            }
            return LicenseCheckStep15.Verify(seed, licenseKey, product);
        }
    }
}
