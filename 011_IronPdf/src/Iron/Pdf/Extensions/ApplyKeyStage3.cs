/*
 * Third apply stage. It follows the same reduce, optional XOR and probe-length test as the earlier
 * stages, then passes the seed, key and product to ApplyKeyStage4 unless the length test ends the
 * chain.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ApplyKeyStage3
    {
        internal static void Run(ulong seed, string licenseKey, eupgtl product)
        {
            ulong modulus = (ulong)euphgg.cgrxsg(807);
            seed %= modulus;
            // Seeds at or above this threshold skip the checks and always continue to the next
            // stage.
            if (seed < (ulong)euphgg.cgrxsg(808))
            {
                if (seed % (ulong)euphgg.cgrxsg(809) < (ulong)euphgg.cgrxsg(25))
                    seed ^= (ulong)euphgg.cgrxsg(810);
                var probe = (seed % (ulong)euphgg.cgrxsg(811)).ToString(euphgf.cgrxsd(119733)).GetHashCode();
                // The probe is a hash code, so its printed length includes a minus sign when the
                // value is negative.
                if ((probe.ToString() + euphgf.cgrxsd(119718)).ToArray().Count() < euphgg.cgrxsg(4))
                    return;
            }
            ApplyKeyStage4.Run(seed, licenseKey, product);
        }
    }
}
