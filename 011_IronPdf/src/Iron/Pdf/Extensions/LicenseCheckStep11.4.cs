/*
 * Eleventh check link, handing the seed to LicenseCheckStep12 if it does not answer early.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep11
    {
        internal static bool Verify(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1218);
            if ((decimal)seed < cqmmrb.pyvfvo(24))
            {
                // The inner test works on the already reduced seed, so only seeds that passed the
                // outer bound reach it.
                if (seed % (ulong)cqmmrb.pyvfvo(141) < (ulong)cqmmrb.pyvfvo(188)) seed ^= (ulong)cqmmrb.pyvfvo(1219);
                string digits = (seed % (ulong)cqmmrb.pyvfvo(1220)).ToString(cqmmra.pyvfvl(124771));
                if (((digits + cqmmra.pyvfvl(124775)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return cqmmrb.pyvfvo(1) != 0;
            }
            return LicenseCheckStep12.Verify(seed, licenseKey, product);
        }
    }
}
