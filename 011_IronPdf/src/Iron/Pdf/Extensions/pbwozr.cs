/*
 * Another link of the check chain. The seed arriving here has already been reduced by every
 * earlier stage, so this modulus compounds on theirs. The result is either an early table-derived
 * boolean or whatever pbwozs.tccrem returns.
 */
using System.Linq;


using System;
using ii1l1i1iii11;
using System.Security;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwozr
    {
        internal static bool baiemh(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(826);

            if ((decimal)seed < pbwwgu.bsxpkb(131))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(167) < (ulong)pbwwgu.bsxpkb(173)) seed ^= (ulong)pbwwgu.bsxpkb(827);

                    var digits = (seed % (ulong)pbwwgu.bsxpkb(828)).ToString(pbwwgt.bsxpjy(120948));
                    if (String.Concat(digits, pbwwgt.bsxpjy(120968)).ToArray().Count() < pbwwgu.bsxpkb(5)) return pbwwgu.bsxpkb(1) != 0;
                }
            }
            return pbwozs.tccrem(seed, licenseKey, product);
        }
    }
}
