/*
 * Has the same stage shape as pbwozo, with different table indices. The seed is reduced modulo a
 * table value and may be XORed, and the character count of its formatted text picks between an
 * early table-derived result and a call to pbwozq.jpnbvo.
 */
using System.Linq;


using System;
using ii1l1i1iii11;
using System.Security;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwozp
    {
        internal static bool pvhchw(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(820);

            if ((decimal)seed < pbwwgu.bsxpkb(9))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(174) < (ulong)pbwwgu.bsxpkb(166)) seed ^= (ulong)pbwwgu.bsxpkb(821);

                    var digits = (seed % (ulong)pbwwgu.bsxpkb(822)).ToString(pbwwgt.bsxpjy(120873));
                    if (String.Concat(digits, pbwwgt.bsxpjy(120877)).ToArray().Count() < pbwwgu.bsxpkb(5)) return pbwwgu.bsxpkb(1) != 0;
                }
            }
            return pbwozq.jpnbvo(seed, licenseKey, product);
        }
    }
}
