/*
 * Thirteenth validation stage. It reduces the seed and may XOR it, and the probe's length decides
 * whether it returns a fixed boolean now or hands off to ValidateKeyStage14.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage13
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(866);
            seed %= modulus;
            if ((decimal)seed < new decimal(euphgg.cgrxsg(110)))
            {
                if (seed % (ulong)euphgg.cgrxsg(241) < (ulong)euphgg.cgrxsg(92))
                    seed ^= (ulong)euphgg.cgrxsg(867);
                var probe = (seed % (ulong)euphgg.cgrxsg(868)).ToString(euphgf.cgrxsd(117813));
                // The count covers the probe's characters plus those of a fetched suffix.
                if ((probe + euphgf.cgrxsd(117801)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage14.Run(seed, licenseKey, product);
        }
    }
}
