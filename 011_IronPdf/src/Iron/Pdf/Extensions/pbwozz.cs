/*
 * Continues the message chain with new table moduli. The reduced seed's formatted remainder is
 * hashed, and the length of the hash text decides between returning early with a seed-bearing
 * message and delegating to pbwpaa.uqoxbf.
 */
using System.Linq;
using System;
using ii1l1i1iii11;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwozz
    {
        internal static bool gcfuhj(ulong seed, string licenseKey, pbwove product, out string message)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(847);

            if (seed < (ulong)pbwwgu.bsxpkb(848))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(849) < (ulong)pbwwgu.bsxpkb(5)) seed ^= (ulong)pbwwgu.bsxpkb(850);

                    var hash = (seed % (ulong)pbwwgu.bsxpkb(383)).ToString(pbwwgt.bsxpjy(121233)).GetHashCode();
                    // An int's decimal text is 1 to 11 characters, counting a leading minus, so
                    // the count here is that length plus the suffix length.
                    var hashChars = String.Concat(hash.ToString(), pbwwgt.bsxpjy(121237)).ToArray();

                    if (hashChars.Count() < pbwwgu.bsxpkb(5))
                    {
                        message = string.Format(pbwwgt.bsxpjy(121260), seed);
                        message.Substring(pbwwgu.bsxpkb(1), message.Length - pbwwgu.bsxpkb(0));
                        return pbwwgu.bsxpkb(1) != 0;
                    }
                }
            }
            return pbwpaa.uqoxbf(seed, licenseKey, product, out message);
        }
    }
}
