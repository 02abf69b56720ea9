/*
 * Fourth apply stage. The seed is reduced modulo a fetched value and, when small enough, may be
 * XORed and tested through a hashed string; if it passes, ApplyKeyStage5 receives the result.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ApplyKeyStage4
    {
        internal static void Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(812);
            seed %= modulus;
            // The seed's remainder stays below the modulus, so this threshold selects which
            // remainders enter the checks.
            if (seed < (ulong)euphgg.cgrxsg(813))
            {
                if (seed % (ulong)euphgg.cgrxsg(814) < (ulong)euphgg.cgrxsg(77))
                    seed ^= (ulong)euphgg.cgrxsg(815);
                // The remainder is formatted with a fetched format string before hashing, so the
                // format also shapes the probe.
                var probe = (seed % (ulong)euphgg.cgrxsg(816)).ToString(euphgf.cgrxsd(119775)).GetHashCode();
                if ((probe.ToString() + euphgf.cgrxsd(119763)).ToArray().Count() < euphgg.cgrxsg(4))
                    return;
            }
            ApplyKeyStage5.Run(seed, licenseKey, product);
        }
    }
}
