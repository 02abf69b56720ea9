/*
 * Fifth apply stage. It reduces the seed, may XOR it, and checks a hashed probe's printed length;
 * unless that check ends the chain, it forwards the seed, key and product to ApplyKeyStage6.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ApplyKeyStage5
    {
        internal static void Run(ulong seed, string licenseKey, eupgtl product)
        {
            // Each stage fetches its own modulus, so the seed shrinks or changes shape as it
            // passes down the chain.
            ulong modulus = (ulong)euphgg.cgrxsg(817);
            seed %= modulus;
            if (seed < (ulong)euphgg.cgrxsg(818))
            {
                if (seed % (ulong)euphgg.cgrxsg(819) < (ulong)euphgg.cgrxsg(25))
                    seed ^= (ulong)euphgg.cgrxsg(820);
                var probe = (seed % (ulong)euphgg.cgrxsg(344)).ToString(euphgf.cgrxsd(119792)).GetHashCode();
                // The length test counts characters after joining a fetched suffix to the hash's
                // digits.
                if ((probe.ToString() + euphgf.cgrxsd(119796)).ToArray().Count() < euphgg.cgrxsg(4))
                    return;
            }
            ApplyKeyStage6.Run(seed, licenseKey, product);
        }
    }
}
