/*
 * Applies this stage's table modulus, bound and XOR mask to the seed. It then either returns the
 * early table-derived boolean or forwards the modified seed, the key and the product to
 * pbwozv.gynpbe.
 */
using System.Linq;


using System;
using ii1l1i1iii11;
using System.Security;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwozu
    {
        internal static bool ijmlcl(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(835);

            if ((decimal)seed < pbwwgu.bsxpkb(145))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(359) < (ulong)pbwwgu.bsxpkb(283)) seed ^= (ulong)pbwwgu.bsxpkb(836);

                    var digits = (seed % (ulong)pbwwgu.bsxpkb(837)).ToString(pbwwgt.bsxpjy(121052));
                    if (String.Concat(digits, pbwwgt.bsxpjy(121040)).ToArray().Count() < pbwwgu.bsxpkb(5)) return pbwwgu.bsxpkb(1) != 0;
                }
            }
            return pbwozv.gynpbe(seed, licenseKey, product);
        }
    }
}
