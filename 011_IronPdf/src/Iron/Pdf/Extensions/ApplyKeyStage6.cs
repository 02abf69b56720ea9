/*
 * Sixth apply stage. It takes the same steps as the others, reducing, optionally XORing and
 * testing a hashed probe's length, and then hands the seed to ApplyKeyStage7 unless the test
 * returns first.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ApplyKeyStage6
    {
        internal static void Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(821);
            seed %= modulus;
            // Remainders at or above this threshold go straight to the next stage and skip the XOR
            // and the probe.
            if (seed < (ulong)euphgg.cgrxsg(822))
            {
                if (seed % (ulong)euphgg.cgrxsg(823) < (ulong)euphgg.cgrxsg(4))
                    seed ^= (ulong)euphgg.cgrxsg(824);
                var probe = (seed % (ulong)euphgg.cgrxsg(753)).ToString(euphgf.cgrxsd(119317)).GetHashCode();
                // An early return here ends the chain, so the final stage never sees the key.
                if ((probe.ToString() + euphgf.cgrxsd(119305)).ToArray().Count() < euphgg.cgrxsg(4))
                    return;
            }
            ApplyKeyStage7.Run(seed, licenseKey, product);
        }
    }
}
