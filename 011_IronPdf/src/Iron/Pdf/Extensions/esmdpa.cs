/*
 * Applies its own modulus, threshold and XOR constants to the seed. It returns false with a
 * seed-bearing message on a short hash string, and otherwise delegates to esmdpb.abqlyo.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class esmdpa
{
    internal static bool shphhg(ulong seed, string licenseKey, esmdon product, out string message)
    {
        seed %= (ulong)(long)esmecx.sdlaow(553);
        if (seed < (ulong)(long)esmecx.sdlaow(554))
        {
            // The test uses the already-reduced seed. Because the modulus is applied first, the
            // threshold and remainder tests work on bounded values.
            if (seed % (ulong)(long)esmecx.sdlaow(555) < (ulong)8L)
            {
                seed ^= (ulong)esmecx.sdlaow(556);
            }

            int hash = (seed % (ulong)(long)esmecx.sdlaow(557)).ToString(esmecw.sdlaot(191905)).GetHashCode();
            if (string.Concat(hash.ToString(), esmecw.sdlaot(191976)).ToCharArray().Count() < 3)
            {
                message = string.Format(esmecw.sdlaot(191966), seed);
                return false;
            }
        }

        return esmdpb.abqlyo(seed, licenseKey, product, out message);
    }
}
