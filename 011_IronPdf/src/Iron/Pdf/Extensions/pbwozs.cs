/*
 * Narrows the seed once more and flips bits in it when its remainder falls below a table bound. It
 * returns early only when the formatted remainder plus a suffix is shorter than a table length;
 * otherwise control moves to pbwozt.qudjix.
 */
using System.Linq;


using System;
using ii1l1i1iii11;
using System.Security;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwozs
    {
        internal static bool tccrem(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(829);

            if ((decimal)seed < pbwwgu.bsxpkb(108))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(321) < (ulong)pbwwgu.bsxpkb(64)) seed ^= (ulong)pbwwgu.bsxpkb(830);

                    var digits = (seed % (ulong)pbwwgu.bsxpkb(831)).ToString(pbwwgt.bsxpjy(120991));
                    if (String.Concat(digits, pbwwgt.bsxpjy(120980)).ToArray().Count() < pbwwgu.bsxpkb(5)) return pbwwgu.bsxpkb(1) != 0;
                }
            }
            return pbwozt.qudjix(seed, licenseKey, product);
        }
    }
}
