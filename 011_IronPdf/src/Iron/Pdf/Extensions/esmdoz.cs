/*
 * Reduces the seed and, below a threshold, optionally XORs it before testing the length of a
 * hash-based string. A length under three ends the chain with false; otherwise esmdpa.shphhg
 * continues it.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class esmdoz
{
    internal static bool lgfhle(ulong seed, string licenseKey, esmdon product, out string message)
    {
        seed %= (ulong)(long)esmecx.sdlaow(549);
        if (seed < (ulong)(long)esmecx.sdlaow(550))
        {
            if (seed % (ulong)(long)esmecx.sdlaow(184) < (ulong)9L)
            {
                seed ^= (ulong)esmecx.sdlaow(551);
            }

            // The hash comes from string.GetHashCode of the reduced seed's text. Only its decimal
            // length, joined with a constant, decides this branch.
            int hash = (seed % (ulong)(long)esmecx.sdlaow(552)).ToString(esmecw.sdlaot(191501)).GetHashCode();
            if (string.Concat(hash.ToString(), esmecw.sdlaot(191577)).ToCharArray().Count() < 3)
            {
                message = string.Format(esmecw.sdlaot(191922), seed);
                return false;
            }
        }

        return esmdpa.shphhg(seed, licenseKey, product, out message);
    }
}
