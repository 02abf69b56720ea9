/*
 * Applies this stage's modulus, bound and XOR mask to the seed, then hashes the formatted
 * remainder. A short hash text returns early with a formatted message; otherwise pbwpac.umelmd
 * carries on with the reduced seed, key and product.
 */
using System.Linq;
using System;
using ii1l1i1iii11;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwpab
    {
        internal static bool dkykys(ulong seed, string licenseKey, pbwove product, out string message)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(855);

            if (seed < (ulong)pbwwgu.bsxpkb(856))
            {
                {

                    // The seed is XORed only when its remainder is below the bound, so the value
                    // embedded in the message and passed on depends on that test.
                    if (seed % (ulong)pbwwgu.bsxpkb(857) < (ulong)pbwwgu.bsxpkb(4)) seed ^= (ulong)pbwwgu.bsxpkb(858);

                    var hash = (seed % (ulong)pbwwgu.bsxpkb(859)).ToString(pbwwgt.bsxpjy(116239)).GetHashCode();
                    var hashChars = String.Concat(hash.ToString(), pbwwgt.bsxpjy(116245)).ToArray();

                    if (hashChars.Count() < pbwwgu.bsxpkb(5))
                    {
                        message = string.Format(pbwwgt.bsxpjy(116268), seed);
                        message.Substring(pbwwgu.bsxpkb(1), message.Length - pbwwgu.bsxpkb(0));

                        return pbwwgu.bsxpkb(1) != 0;
                    }
                }
            }

            return pbwpac.umelmd(seed, licenseKey, product, out message);
        }
    }
}
