/*
 * Fourth validation stage. It reduces the seed, may XOR it, and checks a formatted probe's length,
 * returning a fixed boolean or ValidateKeyStage5's result for the same key and product.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage4
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(839);
            seed %= modulus;
            if ((decimal)seed < new decimal(euphgg.cgrxsg(162)))
            {
                if (seed % (ulong)euphgg.cgrxsg(245) < (ulong)euphgg.cgrxsg(255))
                    seed ^= (ulong)euphgg.cgrxsg(840);
                // The fetched format string decides how the remainder's digits are laid out before
                // counting.
                var probe = (seed % (ulong)euphgg.cgrxsg(841)).ToString(euphgf.cgrxsd(118042));
                if ((probe + euphgf.cgrxsd(118046)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage5.Run(seed, licenseKey, product);
        }
    }
}
