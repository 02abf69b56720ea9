/*
 * Reduces the seed by a table modulus, optionally XORs it, and tests the length of its formatted
 * remainder. A short result ends the chain early; otherwise pbwozr.baiemh receives the reduced
 * seed along with the unchanged key and product.
 */
using System.Linq;


using System;
using ii1l1i1iii11;
using System.Security;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwozq
    {
        internal static bool jpnbvo(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(823);

            if ((decimal)seed < pbwwgu.bsxpkb(91))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(327) < (ulong)pbwwgu.bsxpkb(172)) seed ^= (ulong)pbwwgu.bsxpkb(824);

                    var digits = (seed % (ulong)pbwwgu.bsxpkb(825)).ToString(pbwwgt.bsxpjy(120922));
                    if (String.Concat(digits, pbwwgt.bsxpjy(120926)).ToArray().Count() < pbwwgu.bsxpkb(5)) return pbwwgu.bsxpkb(1) != 0;
                }
            }
            return pbwozr.baiemh(seed, licenseKey, product);
        }
    }
}
