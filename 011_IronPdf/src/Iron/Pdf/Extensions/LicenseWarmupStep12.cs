/*
 * Twelfth warmup link, passing the seed to LicenseWarmupStep13 when it does not return early.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseWarmupStep12
    {
        internal static void Advance(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1179);
            if (seed < (ulong)cqmmrb.pyvfvo(1180))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(107) < (ulong)cqmmrb.pyvfvo(10)) seed ^= (ulong)cqmmrb.pyvfvo(1181);
                int hash = (seed % (ulong)cqmmrb.pyvfvo(1182)).ToString(cqmmra.pyvfvl(123965)).GetHashCode();
                // Returning here leaves later steps unrun and has no other effect, since the
                // method returns nothing.
                if (((hash.ToString() + cqmmra.pyvfvl(123906)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return;
            }
            LicenseWarmupStep13.Advance(seed, licenseKey, product);
        }
    }
}
