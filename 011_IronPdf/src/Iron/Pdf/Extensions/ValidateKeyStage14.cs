/*
 * Fourteenth validation stage. It reduces and may XOR the seed, measures a formatted probe, and
 * returns either a fixed boolean or whatever ValidateKeyStage15 returns for the same key and
 * product.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage14
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(869);
            seed %= modulus;
            if ((decimal)seed < new decimal(euphgg.cgrxsg(86)))
            {
                if (seed % (ulong)euphgg.cgrxsg(212) < (ulong)euphgg.cgrxsg(268))
                    seed ^= (ulong)euphgg.cgrxsg(870);
                // The remainder is below its fetched divisor, which bounds how many digits the
                // formatted probe can have.
                var probe = (seed % (ulong)euphgg.cgrxsg(871)).ToString(euphgf.cgrxsd(117845));
                if ((probe + euphgf.cgrxsd(117836)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage15.Run(seed, licenseKey, product);
        }
    }
}
