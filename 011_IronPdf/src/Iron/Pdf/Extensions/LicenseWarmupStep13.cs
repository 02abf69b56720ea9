/*
 * Thirteenth warmup link, the last of the same-shaped steps, handing the seed to
 * LicenseWarmupStep14.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseWarmupStep13
    {
        internal static void Advance(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1183);
            if (seed < (ulong)cqmmrb.pyvfvo(1184))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(887) < (ulong)cqmmrb.pyvfvo(10)) seed ^= (ulong)cqmmrb.pyvfvo(1185);
                int hash = (seed % (ulong)cqmmrb.pyvfvo(1186)).ToString(cqmmra.pyvfvl(123913)).GetHashCode();
                if (((hash.ToString() + cqmmra.pyvfvl(124408)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return;
            }
            // The seed given to LicenseWarmupStep14 is the one shaped by all thirteen reduce and
            // maybe-XOR steps.
            LicenseWarmupStep14.Advance(seed, licenseKey, product);
        }
    }
}
