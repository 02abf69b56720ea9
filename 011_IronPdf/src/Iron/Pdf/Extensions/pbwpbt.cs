/*
 * Narrows the number received from pbwpbs modulo a looked-up constant and may XOR it; unless the
 * hash-length test returns early, the value goes to pbwpbu.yuvxil.
 */
using System;
using System.Linq;
using Iron.Pdf.Checking;
using Iron.Pdf.Models;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpbt
    {
        internal static void cktqiv(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1021);
            if (number < (ulong)pbwwgu.bsxpkb(1022))
            {
                // The XOR runs only when the low remainder is below the second constant, and it
                // can lift the number above the bound set just before.
                if (number % (ulong)pbwwgu.bsxpkb(1023) < (ulong)pbwwgu.bsxpkb(45))
                    number ^= (ulong)pbwwgu.bsxpkb(1024);

                int num = (number % (ulong)pbwwgu.bsxpkb(1025)).ToString(pbwwgt.bsxpjy(116726)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(115722)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpbu.yuvxil(number, licenseeName, licenseStatus);
        }
    }
}
