/*
 * Twelfth validation stage. After reducing the seed and possibly XORing it, it tests a formatted
 * probe string, and either returns a fixed boolean or forwards to ValidateKeyStage13 and returns
 * its value.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage12
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(863);
            // A zero modulus would throw here, and LicenseKeyCheck.Validate turns that into a
            // LicensingException.
            seed %= modulus;
            if ((decimal)seed < new decimal(euphgg.cgrxsg(170)))
            {
                if (seed % (ulong)euphgg.cgrxsg(377) < (ulong)euphgg.cgrxsg(93))
                    seed ^= (ulong)euphgg.cgrxsg(864);
                var probe = (seed % (ulong)euphgg.cgrxsg(865)).ToString(euphgf.cgrxsd(117768));
                if ((probe + euphgf.cgrxsd(117763)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage13.Run(seed, licenseKey, product);
        }
    }
}
