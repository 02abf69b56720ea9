/*
 * The last arithmetic stage before pbwozw.pcjcop. The seed is reduced, possibly XORed and
 * formatted exactly as in the earlier stages, and only the length test stands between an early
 * return and that final call.
 */
using System.Linq;


using System;
using ii1l1i1iii11;
using System.Security;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwozv
    {
        internal static bool gynpbe(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(838);

            if ((decimal)seed < pbwwgu.bsxpkb(85))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(363) < (ulong)pbwwgu.bsxpkb(45)) seed ^= (ulong)pbwwgu.bsxpkb(839);

                    var digits = (seed % (ulong)pbwwgu.bsxpkb(840)).ToString(pbwwgt.bsxpjy(121097));
                    if (String.Concat(digits, pbwwgt.bsxpjy(121101)).ToArray().Count() < pbwwgu.bsxpkb(5)) return pbwwgu.bsxpkb(1) != 0;
                }
            }
            return pbwozw.pcjcop(seed, licenseKey, product);
        }
    }
}
