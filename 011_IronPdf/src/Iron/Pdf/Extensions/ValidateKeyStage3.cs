/*
 * Third validation stage. It reduces the seed by a fetched modulus and may XOR it, and its
 * probe-length test either returns a fixed boolean or passes on to ValidateKeyStage4.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage3
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(836);
            seed %= modulus;
            // The remainder is compared as a decimal, so a large seed cannot overflow the
            // comparison.
            if ((decimal)seed < new decimal(euphgg.cgrxsg(155)))
            {
                if (seed % (ulong)euphgg.cgrxsg(94) < (ulong)euphgg.cgrxsg(100))
                    seed ^= (ulong)euphgg.cgrxsg(837);
                var probe = (seed % (ulong)euphgg.cgrxsg(838)).ToString(euphgf.cgrxsd(119500));
                if ((probe + euphgf.cgrxsd(119488)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage4.Run(seed, licenseKey, product);
        }
    }
}
