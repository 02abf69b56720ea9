/*
 * Eighteenth validation stage. It reduces the seed modulo a fetched value, may XOR it, and tests a
 * formatted probe's length, then returns a fixed boolean or continues to ValidateKeyStage19.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage18
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(881);
            seed %= modulus;
            if ((decimal)seed < new decimal(euphgg.cgrxsg(158)))
            {
                if (seed % (ulong)euphgg.cgrxsg(19) < (ulong)euphgg.cgrxsg(197))
                    seed ^= (ulong)euphgg.cgrxsg(882);
                var probe = (seed % (ulong)euphgg.cgrxsg(883)).ToString(euphgf.cgrxsd(117979));
                // When the joined text is shorter than the fetched count, the chain ends here.
                if ((probe + euphgf.cgrxsd(117983)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage19.Run(seed, licenseKey, product);
        }
    }
}
