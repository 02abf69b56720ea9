/*
 * First link of the check chain: it reduces the seed, may XOR it, and then either answers at once
 * or hands the changed seed on to LicenseCheckStep02.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep01
    {
        internal static bool Verify(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1188);
            if ((decimal)seed < cqmmrb.pyvfvo(49))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(84) < (ulong)cqmmrb.pyvfvo(174)) seed ^= (ulong)cqmmrb.pyvfvo(1189);
                string digits = (seed % (ulong)cqmmrb.pyvfvo(1190)).ToString(cqmmra.pyvfvl(124299));
                // ToArray().Count() counts characters, so this compares the combined string's
                // length with the limit; passing it ends the whole chain here.
                if (((digits + cqmmra.pyvfvl(124301)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return cqmmrb.pyvfvo(1) != 0;
            }
            return LicenseCheckStep02.Verify(seed, licenseKey, product);
        }
    }
}
