/*
 * Ninth validation stage. It reduces and may XOR the seed, tests a formatted probe, and returns a
 * fixed boolean or the answer of ValidateKeyStage10 for the same key and product.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage9
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(854);
            seed %= modulus;
            if ((decimal)seed < new decimal(euphgg.cgrxsg(146)))
            {
                if (seed % (ulong)euphgg.cgrxsg(179) < (ulong)euphgg.cgrxsg(113))
                    seed ^= (ulong)euphgg.cgrxsg(855);
                var probe = (seed % (ulong)euphgg.cgrxsg(856)).ToString(euphgf.cgrxsd(118177));
                // An exception thrown here or in any later stage propagates up to
                // LicenseKeyCheck.Validate.
                if ((probe + euphgf.cgrxsd(118232)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage10.Run(seed, licenseKey, product);
        }
    }
}
