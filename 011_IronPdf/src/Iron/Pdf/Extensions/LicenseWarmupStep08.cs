/*
 * Eighth warmup link, continuing to LicenseWarmupStep09 unless it returns early.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseWarmupStep08
    {
        internal static void Advance(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1163);
            if (seed < (ulong)cqmmrb.pyvfvo(1164))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(37) < (ulong)cqmmrb.pyvfvo(39)) seed ^= (ulong)cqmmrb.pyvfvo(1165);
                int hash = (seed % (ulong)cqmmrb.pyvfvo(1166)).ToString(cqmmra.pyvfvl(123715)).GetHashCode();
                // ToArray().Count() counts characters, the same as the combined string's Length,
                // so the suffix always adds its own length.
                if (((hash.ToString() + cqmmra.pyvfvl(124101)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return;
            }
            LicenseWarmupStep09.Advance(seed, licenseKey, product);
        }
    }
}
