/*
 * Last check link: after its own reduce, maybe-XOR and length test, it hands seed, key and product
 * to cqmmoz.enhlnx, whose result becomes the chain's result.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep15
    {
        internal static bool Verify(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1230);
            if ((decimal)seed < cqmmrb.pyvfvo(3))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(116) < (ulong)cqmmrb.pyvfvo(163)) seed ^= (ulong)cqmmrb.pyvfvo(1231);
                string digits = (seed % (ulong)cqmmrb.pyvfvo(1232)).ToString(cqmmra.pyvfvl(126757));
                if (((digits + cqmmra.pyvfvl(126768)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return cqmmrb.pyvfvo(1) != 0;
            }
            // Only this call receives the seed as shaped by every earlier step that let it pass.
            return cqmmoz.enhlnx(seed, licenseKey, product);
        }
    }
}
