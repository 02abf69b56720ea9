/*
 * Applies a modulo bound and an optional XOR to the number from pbwpcd, then stops on the length
 * test or forwards it to pbwpcf.mxonsv.
 */
using Iron.Pdf.Models;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpce
    {
        internal static void hcibru(ulong number, string licenseeName, pbwove licenseStatus)
        {
            // A zero modulus from pbwwgu.bsxpkb would throw DivideByZeroException here and stop
            // the chain.
            number %= (ulong)pbwwgu.bsxpkb(1066);
            if (number < (ulong)pbwwgu.bsxpkb(1067))
            {
                if (number % (ulong)pbwwgu.bsxpkb(1068) < (ulong)pbwwgu.bsxpkb(8))
                    number ^= (ulong)pbwwgu.bsxpkb(1069);

                int num = (number % (ulong)pbwwgu.bsxpkb(1070)).ToString(pbwwgt.bsxpjy(116142)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(116219)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpcf.mxonsv(number, licenseeName, licenseStatus);
        }
    }
}
