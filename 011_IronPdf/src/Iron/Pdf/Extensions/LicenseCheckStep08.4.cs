/*
 * Eighth check link, continuing to LicenseCheckStep09 when its early test does not end the chain.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep08
    {
        internal static bool Verify(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1209);
            if ((decimal)seed < cqmmrb.pyvfvo(11))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(119) < (ulong)cqmmrb.pyvfvo(287)) seed ^= (ulong)cqmmrb.pyvfvo(1210);
                string digits = (seed % (ulong)cqmmrb.pyvfvo(1211)).ToString(cqmmra.pyvfvl(124877));
                // licenseKey and product play no part in this test; they are only forwarded to the
                // next step unchanged.
                if (((digits + cqmmra.pyvfvl(124883)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return cqmmrb.pyvfvo(1) != 0;
            }
            return LicenseCheckStep09.Verify(seed, licenseKey, product);
        }
    }
}
