/*
 * Fifth check link, forwarding to LicenseCheckStep06 unless its length test ends the chain first.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep05
    {
        internal static bool Verify(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1200);
            if ((decimal)seed < cqmmrb.pyvfvo(91))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(46) < (ulong)cqmmrb.pyvfvo(170)) seed ^= (ulong)cqmmrb.pyvfvo(1201);
                // The remainder is formatted with the format text cqmmra.pyvfvl yields for this
                // index, so the digit count depends on both the remainder and that format.
                string digits = (seed % (ulong)cqmmrb.pyvfvo(1202)).ToString(cqmmra.pyvfvl(124501));
                if (((digits + cqmmra.pyvfvl(124506)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return cqmmrb.pyvfvo(1) != 0;
            }
            return LicenseCheckStep06.Verify(seed, licenseKey, product);
        }
    }
}
