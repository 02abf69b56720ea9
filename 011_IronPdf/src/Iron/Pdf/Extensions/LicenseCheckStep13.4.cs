/*
 * Thirteenth check link, forwarding to LicenseCheckStep14 unless its length test returns first.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep13
    {
        internal static bool Verify(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1224);
            if ((decimal)seed < cqmmrb.pyvfvo(136))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(75) < (ulong)cqmmrb.pyvfvo(172)) seed ^= (ulong)cqmmrb.pyvfvo(1225);
                string digits = (seed % (ulong)cqmmrb.pyvfvo(1226)).ToString(cqmmra.pyvfvl(126827));
                if (((digits + cqmmra.pyvfvl(126837)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return cqmmrb.pyvfvo(1) != 0;
            }
            // The seed forwarded is the value after this step's modulus and any XOR, not the seed
            // this method received.
            return LicenseCheckStep14.Verify(seed, licenseKey, product);
        }
    }
}
