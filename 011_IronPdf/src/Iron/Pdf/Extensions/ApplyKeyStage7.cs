/*
 * Seventh and last numbered apply stage. It reduces and may XOR the seed, tests a hashed probe's
 * length, and passes everything to ApplyKeyFinalStage, which adds the clock offset and may apply
 * the key.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ApplyKeyStage7
    {
        internal static void Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(825);
            seed %= modulus;
            // Below this threshold the reduced seed faces the XOR and probe checks; otherwise it
            // goes straight on.
            if (seed < (ulong)euphgg.cgrxsg(826))
            {
                if (seed % (ulong)euphgg.cgrxsg(827) < (ulong)euphgg.cgrxsg(76))
                    seed ^= (ulong)euphgg.cgrxsg(828);
                var probe = (seed % (ulong)euphgg.cgrxsg(285)).ToString(euphgf.cgrxsd(119310)).GetHashCode();
                if ((probe.ToString() + euphgf.cgrxsd(119353)).ToArray().Count() < euphgg.cgrxsg(4))
                    return;
            }
            // Only seeds that pass all seven stages reach the final stage.
            ApplyKeyFinalStage.Run(seed, licenseKey, product);
        }
    }
}
