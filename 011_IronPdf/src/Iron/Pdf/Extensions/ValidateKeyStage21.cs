/*
 * Twenty-first validation stage. It follows the shared reduce, optional XOR and length-check
 * pattern, and either returns a fixed boolean or forwards the seed, key and product to
 * ValidateKeyStage22.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage21
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(890);
            seed %= modulus;
            if ((decimal)seed < new decimal(euphgg.cgrxsg(136)))
            {
                if (seed % (ulong)euphgg.cgrxsg(374) < (ulong)euphgg.cgrxsg(161))
                    seed ^= (ulong)euphgg.cgrxsg(891);
                var probe = (seed % (ulong)euphgg.cgrxsg(892)).ToString(euphgf.cgrxsd(118532));
                // The early result does not depend on the license key's content.
                if ((probe + euphgf.cgrxsd(118584)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage22.Run(seed, licenseKey, product);
        }
    }
}
