/*
 * Eighth validation stage. It reduces the seed by a fetched modulus, may XOR it, and checks the
 * probe's length, returning a fixed boolean or ValidateKeyStage9's result.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage8
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(851);
            seed %= modulus;
            if ((decimal)seed < new decimal(euphgg.cgrxsg(151)))
            {
                // The XOR changes only the seed passed onward, since the probe uses the value
                // after this step.
                if (seed % (ulong)euphgg.cgrxsg(218) < (ulong)euphgg.cgrxsg(271))
                    seed ^= (ulong)euphgg.cgrxsg(852);
                var probe = (seed % (ulong)euphgg.cgrxsg(853)).ToString(euphgf.cgrxsd(118147));
                if ((probe + euphgf.cgrxsd(118202)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage9.Run(seed, licenseKey, product);
        }
    }
}
