/*
 * Bounds the number from pbwpbu, XORs it when its remainder is below a threshold, and then stops
 * early or hands it on to pbwpbw.jpfqls.
 */
using System;
using System.Linq;
using Iron.Pdf.Checking;
using Iron.Pdf.Models;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpbv
    {
        internal static void bjhpij(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1030);
            if (number < (ulong)pbwwgu.bsxpkb(1031))
            {
                if (number % (ulong)pbwwgu.bsxpkb(1032) < (ulong)pbwwgu.bsxpkb(116))
                    number ^= (ulong)pbwwgu.bsxpkb(1033);

                int num = (number % (ulong)pbwwgu.bsxpkb(1034)).ToString(pbwwgt.bsxpjy(115773)).GetHashCode();

                // The test counts the characters of the hash text plus a fixed suffix; when the
                // total is below the limit, the chain stops here.
                if ((num.ToString() + pbwwgt.bsxpjy(115761)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpbw.jpfqls(number, licenseeName, licenseStatus);
        }
    }
}
