/*
 * Fifth validation stage. It applies its own modulus and threshold, may XOR the seed, and then
 * returns a fixed boolean from the length test or whatever ValidateKeyStage6 returns.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage5
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(842);
            seed %= modulus;
            // Reduced seeds at or above this value bypass the checks and continue down the chain.
            if ((decimal)seed < new decimal(euphgg.cgrxsg(93)))
            {
                if (seed % (ulong)euphgg.cgrxsg(147) < (ulong)euphgg.cgrxsg(283))
                    seed ^= (ulong)euphgg.cgrxsg(843);
                var probe = (seed % (ulong)euphgg.cgrxsg(844)).ToString(euphgf.cgrxsd(118072));
                if ((probe + euphgf.cgrxsd(118061)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage6.Run(seed, licenseKey, product);
        }
    }
}
