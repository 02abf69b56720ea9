/*
 * Sixth check link; its result is either its own early answer or whatever LicenseCheckStep07 and
 * the steps after it return.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep06
    {
        internal static bool Verify(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1203);
            if ((decimal)seed < cqmmrb.pyvfvo(125))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(184) < (ulong)cqmmrb.pyvfvo(48)) seed ^= (ulong)cqmmrb.pyvfvo(1204);
                string digits = (seed % (ulong)cqmmrb.pyvfvo(1205)).ToString(cqmmra.pyvfvl(124460));
                // The early answer is true only when cqmmrb.pyvfvo(1) is non-zero, and no later
                // step runs once it is given.
                if (((digits + cqmmra.pyvfvl(124418)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return cqmmrb.pyvfvo(1) != 0;
            }
            return LicenseCheckStep07.Verify(seed, licenseKey, product);
        }
    }
}
