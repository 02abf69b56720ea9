/*
 * Fifth warmup link, forwarding the seed to LicenseWarmupStep06 unless the hash-length test stops
 * it.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseWarmupStep05
    {
        internal static void Advance(ulong seed, string licenseKey, cqmmge product)
        {
            // The modulus bounds the seed before the comparison, e.g. a seed of 1234 with a
            // modulus of 1000 is tested as 234.
            seed %= (ulong)cqmmrb.pyvfvo(1150);
            if (seed < (ulong)cqmmrb.pyvfvo(1151))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(1152) < (ulong)cqmmrb.pyvfvo(5)) seed ^= (ulong)cqmmrb.pyvfvo(1153);
                int hash = (seed % (ulong)cqmmrb.pyvfvo(1154)).ToString(cqmmra.pyvfvl(123783)).GetHashCode();
                if (((hash.ToString() + cqmmra.pyvfvl(123807)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return;
            }
            LicenseWarmupStep06.Advance(seed, licenseKey, product);
        }
    }
}
