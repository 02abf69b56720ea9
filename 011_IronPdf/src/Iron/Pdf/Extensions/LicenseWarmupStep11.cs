/*
 * Eleventh warmup link; it reduces and may alter the seed before calling LicenseWarmupStep12.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseWarmupStep11
    {
        internal static void Advance(ulong seed, string licenseKey, cqmmge product)
        {
            // Each warmup step takes its own modulus, so the seed reaching the last step has
            // passed through every earlier reduction.
            seed %= (ulong)cqmmrb.pyvfvo(1176);
            if (seed < (ulong)cqmmrb.pyvfvo(1177))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(101) < (ulong)cqmmrb.pyvfvo(2)) seed ^= (ulong)cqmmrb.pyvfvo(1178);
                int hash = (seed % (ulong)cqmmrb.pyvfvo(629)).ToString(cqmmra.pyvfvl(123988)).GetHashCode();
                if (((hash.ToString() + cqmmra.pyvfvl(123936)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return;
            }
            LicenseWarmupStep12.Advance(seed, licenseKey, product);
        }
    }
}
