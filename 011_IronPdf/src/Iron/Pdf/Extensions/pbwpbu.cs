/*
 * Applies its own modulo bound and optional XOR to the number from pbwpbt, then either stops early
 * or forwards the value to pbwpbv.bjhpij.
 */
using Iron.Pdf.Models;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpbu
    {
        internal static void yuvxil(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1026);
            if (number < (ulong)pbwwgu.bsxpkb(1027))
            {
                if (number % (ulong)pbwwgu.bsxpkb(370) < (ulong)pbwwgu.bsxpkb(5))
                    number ^= (ulong)pbwwgu.bsxpkb(1028);

                // The hash is taken from the bounded value's formatted text, not from the number
                // itself, so the format string changes the result.
                int num = (number % (ulong)pbwwgu.bsxpkb(1029)).ToString(pbwwgt.bsxpjy(115729)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(115770)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpbv.bjhpij(number, licenseeName, licenseStatus);
        }
    }
}
