/*
 * Another stage in the chain. It reduces the seed by its own modulus and runs the threshold, XOR
 * and short-hash-string test. A stage that does not fail forwards the key, product and message
 * slot to esmdoz.lgfhle.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class esmdoy
{
    internal static bool bpsagp(ulong seed, string licenseKey, esmdon product, out string message)
    {
        seed %= (ulong)(long)esmecx.sdlaow(546);
        if (seed < (ulong)(long)esmecx.sdlaow(547))
        {
            // Seeds whose remainder is under five are XORed before the hash test. The altered
            // value is the one later stages receive.
            if (seed % (ulong)(long)esmecx.sdlaow(146) < (ulong)5L)
            {
                seed ^= (ulong)esmecx.sdlaow(548);
            }

            int hash = (seed % (ulong)(long)esmecx.sdlaow(49)).ToString(esmecw.sdlaot(191275)).GetHashCode();
            if (string.Concat(hash.ToString(), esmecw.sdlaot(191342)).ToCharArray().Count() < 3)
            {
                message = string.Format(esmecw.sdlaot(191526), seed);
                return false;
            }
        }

        return esmdoz.lgfhle(seed, licenseKey, product, out message);
    }
}
