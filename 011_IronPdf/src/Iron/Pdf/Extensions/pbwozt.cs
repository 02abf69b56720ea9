/*
 * Keeps the stage pattern: the license key and product pass through untouched and only the seed
 * changes. The result comes either from comparing a table value against zero or from
 * pbwozu.ijmlcl.
 */
using System.Linq;


using System;
using ii1l1i1iii11;
using System.Security;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwozt
    {
        internal static bool qudjix(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(832);

            if ((decimal)seed < pbwwgu.bsxpkb(101))
            {
                {

                    // The XOR runs only for remainders below the bound, so the seed handed to the
                    // next stage differs by branch.
                    if (seed % (ulong)pbwwgu.bsxpkb(197) < (ulong)pbwwgu.bsxpkb(255)) seed ^= (ulong)pbwwgu.bsxpkb(833);

                    var digits = (seed % (ulong)pbwwgu.bsxpkb(834)).ToString(pbwwgt.bsxpjy(121019));
                    if (String.Concat(digits, pbwwgt.bsxpjy(121038)).ToArray().Count() < pbwwgu.bsxpkb(5)) return pbwwgu.bsxpkb(1) != 0;
                }
            }
            return pbwozu.ijmlcl(seed, licenseKey, product);
        }
    }
}
