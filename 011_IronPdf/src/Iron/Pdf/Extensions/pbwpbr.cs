/*
 * Reduces the incoming number modulo a looked-up bound, may XOR it, and then either stops on a
 * length test of a hash string or forwards it to pbwpbs.jwmxhm.
 */
using System;
using System.Linq;
using Iron.Pdf.Checking;
using Iron.Pdf.Models;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpbr
    {
        internal static void xqsipv(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1012);
            if (number < (ulong)pbwwgu.bsxpkb(1013))
            {
                if (number % (ulong)pbwwgu.bsxpkb(1014) < (ulong)pbwwgu.bsxpkb(95))
                    number ^= (ulong)pbwwgu.bsxpkb(1015);

                int num = (number % (ulong)pbwwgu.bsxpkb(1016)).ToString(pbwwgt.bsxpjy(116661)).GetHashCode();

                // Returning here ends the chain, because no later link is called; an int's text is
                // always one to eleven characters long before the suffix is added.
                if ((num.ToString() + pbwwgt.bsxpjy(116681)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpbs.jwmxhm(number, licenseeName, licenseStatus);
        }
    }
}
