/*
 * Seventh check link, passing the reduced and possibly XORed seed to LicenseCheckStep08.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep07
    {
        internal static bool Verify(ulong seed, string licenseKey, cqmmge product)
        {
            // Each step reduces again, so the seed a later step sees is bounded by this modulus
            // unless this step's XOR raises it.
            seed %= (ulong)cqmmrb.pyvfvo(1206);
            if ((decimal)seed < cqmmrb.pyvfvo(147))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(190) < (ulong)cqmmrb.pyvfvo(166)) seed ^= (ulong)cqmmrb.pyvfvo(1207);
                string digits = (seed % (ulong)cqmmrb.pyvfvo(1208)).ToString(cqmmra.pyvfvl(124908));
                if (((digits + cqmmra.pyvfvl(124922)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return cqmmrb.pyvfvo(1) != 0;
            }
            return LicenseCheckStep08.Verify(seed, licenseKey, product);
        }
    }
}
