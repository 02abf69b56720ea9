/*
 * Third check link: reduces and possibly alters the seed, then either returns early or continues
 * to LicenseCheckStep04.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep03
    {
        internal static bool Verify(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1194);
            if ((decimal)seed < cqmmrb.pyvfvo(104))
            {
                // The XOR happens only when this remainder is below the second value, so the seed
                // passed on may differ from the reduced one.
                if (seed % (ulong)cqmmrb.pyvfvo(207) < (ulong)cqmmrb.pyvfvo(192)) seed ^= (ulong)cqmmrb.pyvfvo(1195);
                string digits = (seed % (ulong)cqmmrb.pyvfvo(1196)).ToString(cqmmra.pyvfvl(124249));
                if (((digits + cqmmra.pyvfvl(124199)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return cqmmrb.pyvfvo(1) != 0;
            }
            return LicenseCheckStep04.Verify(seed, licenseKey, product);
        }
    }
}
