/*
 * Sixth validation stage. It reduces and may XOR the seed and formats a probe from the remainder;
 * the probe's length decides between a fixed boolean and the result of ValidateKeyStage7.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage6
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(845);
            seed %= modulus;
            if ((decimal)seed < new decimal(euphgg.cgrxsg(97)))
            {
                if (seed % (ulong)euphgg.cgrxsg(39) < (ulong)euphgg.cgrxsg(126))
                    seed ^= (ulong)euphgg.cgrxsg(846);
                var probe = (seed % (ulong)euphgg.cgrxsg(847)).ToString(euphgf.cgrxsd(118111));
                // A short probe plus its suffix falling under the fetched count ends validation
                // here.
                if ((probe + euphgf.cgrxsd(118083)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage7.Run(seed, licenseKey, product);
        }
    }
}
