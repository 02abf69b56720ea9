/*
 * Runs one stage of a chain of boolean checks. The seed is reduced and may be XORed using table
 * values. Then the stage either returns an early table-derived result or passes the reduced seed
 * on to pbwozp.pvhchw.
 */
using System.Linq;


using System;
using ii1l1i1iii11;
using System.Security;
using il1l1i1iii11;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class pbwozo
    {
        internal static bool kmebxr(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(817);

            if ((decimal)seed < pbwwgu.bsxpkb(37))
            {
                {

                    if (seed % (ulong)pbwwgu.bsxpkb(294) < (ulong)pbwwgu.bsxpkb(174)) seed ^= (ulong)pbwwgu.bsxpkb(818);

                    var digits = (seed % (ulong)pbwwgu.bsxpkb(819)).ToString(pbwwgt.bsxpjy(121854));
                    // The early exit depends only on the length of the formatted remainder plus a
                    // suffix, and the value it returns comes from a table entry. The license key
                    // plays no part in it.
                    if (String.Concat(digits, pbwwgt.bsxpjy(121842)).ToArray().Count() < pbwwgu.bsxpkb(5)) return pbwwgu.bsxpkb(1) != 0;
                }
            }
            return pbwozp.pvhchw(seed, licenseKey, product);
        }
    }
}
