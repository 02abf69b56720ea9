/*
 * Narrows the number from pbwpbx modulo a looked-up constant and may XOR it; unless the length
 * test returns early, the value goes to pbwpbz.mgrvnf.
 */
using System;
using System.Linq;
using Iron.Pdf.Checking;
using Iron.Pdf.Models;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpby
    {
        internal static void djhfjo(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1042);
            if (number < (ulong)pbwwgu.bsxpkb(1043))
            {
                if (number % (ulong)pbwwgu.bsxpkb(382) < (ulong)pbwwgu.bsxpkb(9))
                    number ^= (ulong)pbwwgu.bsxpkb(1044);

                int num = (number % (ulong)pbwwgu.bsxpkb(1045)).ToString(pbwwgt.bsxpjy(115850)).GetHashCode();

                // The int hash can be negative, and its minus sign counts as one character in this
                // length test.
                if ((num.ToString() + pbwwgt.bsxpjy(115848)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpbz.mgrvnf(number, licenseeName, licenseStatus);
        }
    }
}
