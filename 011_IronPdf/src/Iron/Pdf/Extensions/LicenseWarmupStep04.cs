/*
 * Fourth warmup link, applying the same reduce, maybe-XOR and hash-length test, then calling
 * LicenseWarmupStep05.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseWarmupStep04
    {
        internal static void Advance(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1146);
            if (seed < (ulong)cqmmrb.pyvfvo(1147))
            {
                if (seed % (ulong)cqmmrb.pyvfvo(1148) < (ulong)cqmmrb.pyvfvo(4)) seed ^= (ulong)cqmmrb.pyvfvo(1149);
                int hash = (seed % (ulong)cqmmrb.pyvfvo(245)).ToString(cqmmra.pyvfvl(123835)).GetHashCode();
                // An early return here ends the warmup with no result, so no later step and no
                // cqmmpi.xmuxeg call runs.
                if (((hash.ToString() + cqmmra.pyvfvl(123776)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return;
            }
            LicenseWarmupStep05.Advance(seed, licenseKey, product);
        }
    }
}
