/*
 * One more chain stage. It reduces the seed, may XOR it and fail on a short hash string when below
 * a threshold, and otherwise forwards the call unchanged to esmdpc.ivyesb.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class esmdpb
{
    internal static bool abqlyo(ulong seed, string licenseKey, esmdon product, out string message)
    {
        seed %= (ulong)(long)esmecx.sdlaow(558);
        if (seed < (ulong)(long)esmecx.sdlaow(559))
        {
            if (seed % (ulong)(long)esmecx.sdlaow(198) < (ulong)5L)
            {
                // Only the seed is altered here. The license key and product travel through every
                // stage untouched.
                seed ^= (ulong)esmecx.sdlaow(560);
            }

            int hash = (seed % (ulong)(long)esmecx.sdlaow(561)).ToString(esmecw.sdlaot(191948)).GetHashCode();
            if (string.Concat(hash.ToString(), esmecw.sdlaot(191793)).ToCharArray().Count() < 3)
            {
                message = string.Format(esmecw.sdlaot(191754), seed);
                return false;
            }
        }

        return esmdpc.ivyesb(seed, licenseKey, product, out message);
    }
}
