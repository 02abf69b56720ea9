/*
 * Seventh validation stage. Using the shared pattern, it reduces the seed, may XOR it, and
 * measures a formatted probe, returning early or deferring to ValidateKeyStage8.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage7
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(848);
            seed %= modulus;
            // This threshold comes from the same source as stage three's, but the seed has been
            // reduced differently by then.
            if ((decimal)seed < new decimal(euphgg.cgrxsg(155)))
            {
                if (seed % (ulong)euphgg.cgrxsg(264) < (ulong)euphgg.cgrxsg(138))
                    seed ^= (ulong)euphgg.cgrxsg(849);
                var probe = (seed % (ulong)euphgg.cgrxsg(850)).ToString(euphgf.cgrxsd(118115));
                if ((probe + euphgf.cgrxsd(118119)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage8.Run(seed, licenseKey, product);
        }
    }
}
