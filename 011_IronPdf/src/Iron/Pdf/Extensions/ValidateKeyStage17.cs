/*
 * Seventeenth validation stage. It follows the shared pattern, reducing, optionally XORing and
 * length-testing the seed, and returns a fixed boolean early or ValidateKeyStage18's result.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage17
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(878);
            seed %= modulus;
            // Only reduced seeds below this threshold go through the XOR and probe steps.
            if ((decimal)seed < new decimal(euphgg.cgrxsg(16)))
            {
                if (seed % (ulong)euphgg.cgrxsg(154) < (ulong)euphgg.cgrxsg(167))
                    seed ^= (ulong)euphgg.cgrxsg(879);
                var probe = (seed % (ulong)euphgg.cgrxsg(880)).ToString(euphgf.cgrxsd(117949));
                if ((probe + euphgf.cgrxsd(117937)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage18.Run(seed, licenseKey, product);
        }
    }
}
