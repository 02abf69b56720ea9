/*
 * Second notice link. It reduces the seed and runs the hash-length test; otherwise it calls
 * LicenseNoticeLink3.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseNoticeLink2
    {
        internal static void Run(ulong seed, string licenseKey, ffqihp product)
        {
            seed %= (ulong)ffqptf.aciswk(763);
            if (seed < (ulong)ffqptf.aciswk(764))
            {
                if (seed % (ulong)ffqptf.aciswk(352) < (ulong)ffqptf.aciswk(18)) seed ^= (ulong)ffqptf.aciswk(765);
                // The hash is taken from the formatted remainder, so only that remainder, not the
                // key, affects the early return.
                var hash = (seed % (ulong)ffqptf.aciswk(766)).ToString(ffqpte.aciswh(84447)).GetHashCode();
                if (((hash.ToString() + ffqpte.aciswh(84448)).ToArray()).Count() < ffqptf.aciswk(5)) return;
            }
            LicenseNoticeLink3.Run(seed, licenseKey, product);
        }
    }
}
