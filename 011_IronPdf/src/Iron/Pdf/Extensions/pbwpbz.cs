/*
 * Bounds the number from pbwpby, XORs it when a remainder is small, and then stops early or passes
 * the changed value to pbwpca.kjvsav.
 */
using System;
using System.Linq;
using Iron.Pdf.Checking;
using Iron.Pdf.Models;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpbz
    {
        internal static void mgrvnf(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1046);
            if (number < (ulong)pbwwgu.bsxpkb(1047))
            {
                // For example, if the remainder is 3 and the threshold is 8, the XOR runs; if the
                // remainder equals the threshold, it is skipped.
                if (number % (ulong)pbwwgu.bsxpkb(1048) < (ulong)pbwwgu.bsxpkb(8))
                    number ^= (ulong)pbwwgu.bsxpkb(152);

                int num = (number % (ulong)pbwwgu.bsxpkb(1049)).ToString(pbwwgt.bsxpjy(115843)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(115917)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpca.kjvsav(number, licenseeName, licenseStatus);
        }
    }
}
