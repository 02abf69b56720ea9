/*
 * Eleventh validation stage. It takes the same reduce, optional XOR and length-test steps,
 * returning early with a fixed boolean or passing the seed, key and product on to
 * ValidateKeyStage12.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage11
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(860);
            seed %= modulus;
            // Remainders at or above this threshold skip the tests and go straight on to the next
            // stage.
            if ((decimal)seed < new decimal(euphgg.cgrxsg(88)))
            {
                if (seed % (ulong)euphgg.cgrxsg(333) < (ulong)euphgg.cgrxsg(120))
                    seed ^= (ulong)euphgg.cgrxsg(861);
                var probe = (seed % (ulong)euphgg.cgrxsg(862)).ToString(euphgf.cgrxsd(118250));
                // Unlike the apply stages, the probe here is the formatted remainder itself, not a
                // hash code.
                if ((probe + euphgf.cgrxsd(118245)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage12.Run(seed, licenseKey, product);
        }
    }
}
