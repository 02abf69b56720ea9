/*
 * Applies a license key as the first of seven chained stages. It reduces the seed modulo a fetched
 * value and may XOR it, then either stops or passes the seed, key and product to ApplyKeyStage2.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ApplyKeyStage1
    {
        internal static void Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(799);
            seed %= modulus;
            if (seed < (ulong)euphgg.cgrxsg(800))
            {
                // The XOR runs only when the reduced seed's remainder falls below the bound, so
                // the next stage may receive a changed seed.
                if (seed % (ulong)euphgg.cgrxsg(801) < (ulong)euphgg.cgrxsg(26))
                    seed ^= (ulong)euphgg.cgrxsg(802);
                var probe = (seed % (ulong)euphgg.cgrxsg(562)).ToString(euphgf.cgrxsd(119663)).GetHashCode();
                // An int prints as 1 to 11 characters, so the hash length plus the suffix length
                // decides whether the chain stops here.
                if ((probe.ToString() + euphgf.cgrxsd(119651)).ToArray().Count() < euphgg.cgrxsg(4))
                    return;
            }
            ApplyKeyStage2.Run(seed, licenseKey, product);
        }
    }
}
