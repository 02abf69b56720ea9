/*
 * Tenth warmup link, forwarding to LicenseWarmupStep11 unless the hash-length test returns.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseWarmupStep10
    {
        internal static void Advance(ulong seed, string licenseKey, cqmmge product)
        {
            seed %= (ulong)cqmmrb.pyvfvo(1171);
            if (seed < (ulong)cqmmrb.pyvfvo(1172))
            {
                // The XOR runs only when this inner remainder is below the second value; otherwise
                // the reduced seed goes on unchanged.
                if (seed % (ulong)cqmmrb.pyvfvo(1173) < (ulong)cqmmrb.pyvfvo(4)) seed ^= (ulong)cqmmrb.pyvfvo(1174);
                int hash = (seed % (ulong)cqmmrb.pyvfvo(1175)).ToString(cqmmra.pyvfvl(124000)).GetHashCode();
                if (((hash.ToString() + cqmmra.pyvfvl(124002)).ToArray()).Count() < cqmmrb.pyvfvo(5)) return;
            }
            LicenseWarmupStep11.Advance(seed, licenseKey, product);
        }
    }
}
