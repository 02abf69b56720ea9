/*
 * Second validation stage. It reduces the seed modulo a fetched value and, below a threshold, may
 * XOR it and test a formatted probe; it returns a fixed boolean or ValidateKeyStage3's result.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage2
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(833);
            seed %= modulus;
            // The seed arrives already reduced by stage one and is reduced again by this stage's
            // own modulus.
            if ((decimal)seed < new decimal(euphgg.cgrxsg(145)))
            {
                if (seed % (ulong)euphgg.cgrxsg(99) < (ulong)euphgg.cgrxsg(197))
                    seed ^= (ulong)euphgg.cgrxsg(834);
                var probe = (seed % (ulong)euphgg.cgrxsg(835)).ToString(euphgf.cgrxsd(119487));
                if ((probe + euphgf.cgrxsd(119475)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage3.Run(seed, licenseKey, product);
        }
    }
}
