/*
 * Tenth validation stage. It reduces the seed by a fetched modulus, may XOR it, and checks a
 * formatted probe's length; a failed check returns a fixed boolean, and otherwise the result comes
 * from ValidateKeyStage11.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage10
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(857);
            seed %= modulus;
            if ((decimal)seed < new decimal(euphgg.cgrxsg(97)))
            {
                // The XOR runs only when the remainder falls below the second fetched bound, so
                // later stages may receive a changed seed.
                if (seed % (ulong)euphgg.cgrxsg(239) < (ulong)euphgg.cgrxsg(26))
                    seed ^= (ulong)euphgg.cgrxsg(858);
                var probe = (seed % (ulong)euphgg.cgrxsg(859)).ToString(euphgf.cgrxsd(118218));
                if ((probe + euphgf.cgrxsd(118222)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage11.Run(seed, licenseKey, product);
        }
    }
}
