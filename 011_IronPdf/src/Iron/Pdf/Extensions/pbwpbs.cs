/*
 * Takes the number from pbwpbr, bounds it with a modulo and may XOR it, then stops early or passes
 * the changed value on to pbwpbt.cktqiv.
 */
using Iron.Pdf.Models;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpbs
    {
        internal static void jwmxhm(ulong number, string licenseeName, pbwove licenseStatus)
        {
            // If pbwwgu.bsxpkb returns zero here, the ulong modulo throws DivideByZeroException
            // and the chain stops with an exception.
            number %= (ulong)pbwwgu.bsxpkb(1017);
            if (number < (ulong)pbwwgu.bsxpkb(1018))
            {
                if (number % (ulong)pbwwgu.bsxpkb(398) < (ulong)pbwwgu.bsxpkb(18))
                    number ^= (ulong)pbwwgu.bsxpkb(1019);

                int num = (number % (ulong)pbwwgu.bsxpkb(1020)).ToString(pbwwgt.bsxpjy(116714)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(116735)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpbt.cktqiv(number, licenseeName, licenseStatus);
        }

    }
}
