/*
 * Third warmup link; it returns early or passes the seed on to LicenseWarmupStep04.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseWarmupStep03
    {
        internal static void Advance(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1144);
            // Unlike the check steps, the bound is cast to ulong here and compared with the seed
            // directly, without a decimal cast.
            if (seed < (ulong)cqmmrb.pyvfvo(666))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(236) < (ulong)cqmmrb.pyvfvo(4)) seed ^= (ulong)cqmmrb.pyvfvo(1145);
                int hash = (seed % (ulong)cqmmrb.pyvfvo(523)).ToString(cqmmra.pyvfvl(123817)).GetHashCode();
                if (((hash.ToString() + cqmmra.pyvfvl(123819)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return;
            }
            LicenseWarmupStep04.Advance(seed, licenseKey, product);
        }
    }
}
