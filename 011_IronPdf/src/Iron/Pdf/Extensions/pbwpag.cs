/*
 * Applies its table modulus, bound and XOR mask to the seed, formats and hashes the remainder, and
 * checks the hash text's length. A short text returns early with a message; otherwise
 * pbwpah.cfxksd receives the reduced seed, key, product and out message.
 */
using System.Linq;
using System;
using ii1l1i1iii11;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwpag
    {
        internal static bool jrlbmc(ulong seed, string licenseKey, pbwove product, out string message)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(876);

            if (seed < (ulong)pbwwgu.bsxpkb(313))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(131) < (ulong)pbwwgu.bsxpkb(4)) seed ^= (ulong)pbwwgu.bsxpkb(877);

                    var hash = (seed % (ulong)pbwwgu.bsxpkb(653)).ToString(pbwwgt.bsxpjy(116495)).GetHashCode();
                    var hashChars = String.Concat(hash.ToString(), pbwwgt.bsxpjy(116483)).ToArray();

                    // The count is the hash text length plus the suffix length; only a shorter
                    // total than the table length triggers the early return.
                    if (hashChars.Count() < pbwwgu.bsxpkb(5))
                    {
                        message = string.Format(pbwwgt.bsxpjy(116506), seed);
                        message.Substring(pbwwgu.bsxpkb(1), message.Length - pbwwgu.bsxpkb(0));

                        return pbwwgu.bsxpkb(1) != 0;
                    }
                }
            }

            return pbwpah.cfxksd(seed, licenseKey, product, out message);
        }
    }
}
