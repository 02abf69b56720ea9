/*
 * Seventh warmup link; it reduces the seed and may return before reaching LicenseWarmupStep08.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseWarmupStep07
    {
        internal static void Advance(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1159);
            if (seed < (ulong)cqmmrb.pyvfvo(1160))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(621) < (ulong)cqmmrb.pyvfvo(48)) seed ^= (ulong)cqmmrb.pyvfvo(1161);
                int hash = (seed % (ulong)cqmmrb.pyvfvo(1162)).ToString(cqmmra.pyvfvl(123766)).GetHashCode();
                // Only the text length of the hash plus suffix matters; the hash value itself is
                // dropped after this test.
                if (((hash.ToString() + cqmmra.pyvfvl(123771)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return;
            }
            LicenseWarmupStep08.Advance(seed, licenseKey, product);
        }
    }
}
