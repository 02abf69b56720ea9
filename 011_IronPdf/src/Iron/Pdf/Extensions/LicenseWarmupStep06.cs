/*
 * Sixth warmup link, passing the seed on to LicenseWarmupStep07 when it does not return first.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseWarmupStep06
    {
        internal static void Advance(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1155);
            if (seed < (ulong)cqmmrb.pyvfvo(1156))
            {
                // When this remainder is below the second value the seed is XORed, and that
                // altered seed is what later steps receive.
                if (seed % (ulong)cqmmrb.pyvfvo(1157) < (ulong)cqmmrb.pyvfvo(10)) seed ^= (ulong)cqmmrb.pyvfvo(1158);
                int hash = (seed % (ulong)cqmmrb.pyvfvo(251)).ToString(cqmmra.pyvfvl(123750)).GetHashCode();
                if (((hash.ToString() + cqmmra.pyvfvl(123759)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return;
            }
            LicenseWarmupStep07.Advance(seed, licenseKey, product);
        }
    }
}
