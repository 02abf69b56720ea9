/*
 * Nineteenth validation stage. It reduces and may XOR the seed and then runs the probe-length
 * test, which returns a fixed boolean or passes control to ValidateKeyStage20.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ValidateKeyStage19
    {
        internal static bool Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(884);
            seed %= modulus;
            // This stage reads the same threshold source as stage eighteen, but it applies its own
            // modulus first.
            if ((decimal)seed < new decimal(euphgg.cgrxsg(158)))
            {
                if (seed % (ulong)euphgg.cgrxsg(401) < (ulong)euphgg.cgrxsg(190))
                    seed ^= (ulong)euphgg.cgrxsg(885);
                var probe = (seed % (ulong)euphgg.cgrxsg(886)).ToString(euphgf.cgrxsd(117952));
                if ((probe + euphgf.cgrxsd(118010)).ToArray().Count() < euphgg.cgrxsg(4))
                    return euphgg.cgrxsg(1) != 0;
            }
            return ValidateKeyStage20.Run(seed, licenseKey, product);
        }
    }
}
