/*
 * Sixteenth validation stage. It reduces the seed, may XOR it, and checks a formatted probe
 * string; it either returns a fixed boolean or defers to ValidateKeyStage17 with the possibly
 * changed seed.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage16
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(875);
            seed %= modulus;
            if ((decimal)seed < new decimal(euphgg.cgrxsg(135)))
            {
                // For example, with a divisor of 5 and a bound of 2, a seed of 11 gives remainder
                // 1 and is XORed.
                if (seed % (ulong)euphgg.cgrxsg(209) < (ulong)euphgg.cgrxsg(125))
                    seed ^= (ulong)euphgg.cgrxsg(876);
                var probe = (seed % (ulong)euphgg.cgrxsg(877)).ToString(euphgf.cgrxsd(117918));
                if ((probe + euphgf.cgrxsd(117906)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage17.Run(seed, licenseKey, product);
        }
    }
}
