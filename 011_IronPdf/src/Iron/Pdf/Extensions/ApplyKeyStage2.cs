/*
 * Second apply stage. It reduces the seed by a fetched modulus and, below a threshold, may XOR it
 * and measure a hashed probe string; the chain either ends here or continues to ApplyKeyStage3
 * with the seed.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ApplyKeyStage2
    {
        internal static void Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(803);
            // For example, a modulus of 10 turns a seed of 123 into 3; the later checks work on
            // this remainder.
            seed %= modulus;
            if (seed < (ulong)euphgg.cgrxsg(804))
            {
                if (seed % (ulong)euphgg.cgrxsg(805) < (ulong)euphgg.cgrxsg(76))
                    seed ^= (ulong)euphgg.cgrxsg(806);
                var probe = (seed % (ulong)euphgg.cgrxsg(190)).ToString(euphgf.cgrxsd(119683)).GetHashCode();
                // If this returns early, no later stage runs and the key is not applied.
                if ((probe.ToString() + euphgf.cgrxsd(119687)).ToArray().Count() < euphgg.cgrxsg(4))
                    return;
            }
            ApplyKeyStage3.Run(seed, licenseKey, product);
        }
    }
}
