/*
 * Ninth warmup link, handing the reduced and possibly XORed seed to LicenseWarmupStep10.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseWarmupStep09
    {
        internal static void Advance(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1167);
            if (seed < (ulong)cqmmrb.pyvfvo(1168))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(1169) < (ulong)cqmmrb.pyvfvo(39)) seed ^= (ulong)cqmmrb.pyvfvo(1170);
                // The hash is taken of the formatted remainder, not of the seed, so seeds with the
                // same remainder give the same hash within one process.
                int hash = (seed % (ulong)cqmmrb.pyvfvo(923)).ToString(cqmmra.pyvfvl(124108)).GetHashCode();
                if (((hash.ToString() + cqmmra.pyvfvl(124057)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return;
            }
            LicenseWarmupStep10.Advance(seed, licenseKey, product);
        }
    }
}
