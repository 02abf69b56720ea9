/*
 * Twentieth validation stage. It reduces the seed, may XOR it, and tests a formatted probe's
 * length, returning a fixed boolean early or the answer from ValidateKeyStage21.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage20
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(887);
            seed %= modulus;
            if ((decimal)seed < new decimal(euphgg.cgrxsg(27)))
            {
                // This XOR value is fetched separately for each stage, so the seed changes
                // differently at each step.
                if (seed % (ulong)euphgg.cgrxsg(187) < (ulong)euphgg.cgrxsg(114))
                    seed ^= (ulong)euphgg.cgrxsg(888);
                var probe = (seed % (ulong)euphgg.cgrxsg(889)).ToString(euphgf.cgrxsd(117985));
                if ((probe + euphgf.cgrxsd(118554)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage21.Run(seed, licenseKey, product);
        }
    }
}
