/*
 * Reduces the number from pbwpbv with a modulo, may XOR it, hashes a formatted remainder and
 * either returns early or calls pbwpbx.pgmnif.
 */
using System;
using System.Linq;
using Iron.Pdf.Checking;
using Iron.Pdf.Models;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpbw
    {
        internal static void jpfqls(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1035);
            if (number < (ulong)pbwwgu.bsxpkb(1036))
            {
                if (number % (ulong)pbwwgu.bsxpkb(465) < (ulong)pbwwgu.bsxpkb(4))
                    number ^= (ulong)pbwwgu.bsxpkb(1037);

                int num = (number % (ulong)pbwwgu.bsxpkb(123)).ToString(pbwwgt.bsxpjy(115821)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(115809)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            // The value forwarded is the reduced and possibly XORed number, not the one received;
            // the licensee name and status are passed on unchanged.
            pbwpbx.pgmnif(number, licenseeName, licenseStatus);
        }

    }
}
