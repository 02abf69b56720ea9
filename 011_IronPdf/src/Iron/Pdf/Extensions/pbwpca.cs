/*
 * Reduces the number from pbwpbz modulo a looked-up bound, may XOR it, and then either returns
 * early or forwards it to pbwpcb.taydkp.
 */
using System;
using System.Linq;
using Iron.Pdf.Checking;
using Iron.Pdf.Models;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpca
    {
        internal static void kjvsav(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1050);
            if (number < (ulong)pbwwgu.bsxpkb(1051))
            {
                if (number % (ulong)pbwwgu.bsxpkb(981) < (ulong)pbwwgu.bsxpkb(9))
                    number ^= (ulong)pbwwgu.bsxpkb(75);

                // Hashes the second remainder after formatting it with a looked-up format string;
                // only the length of the hash's text is used below.
                int num = (number % (ulong)pbwwgu.bsxpkb(1052)).ToString(pbwwgt.bsxpjy(115908)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(115944)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpcb.taydkp(number, licenseeName, licenseStatus);
        }

    }
}
