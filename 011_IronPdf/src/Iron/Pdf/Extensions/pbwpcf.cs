/*
 * Reduces the number from pbwpce, XORs it when its remainder is below a threshold, and then stops
 * early or passes it to pbwpcg.egelpc.
 */
using System;
using System.Linq;
using Iron.Pdf.Checking;
using Iron.Pdf.Models;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpcf
    {
        internal static void mxonsv(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1071);
            if (number < (ulong)pbwwgu.bsxpkb(1072))
            {
                // The XOR changes only the bits set in the looked-up mask, so the forwarded value
                // may differ from the bounded one.
                if (number % (ulong)pbwwgu.bsxpkb(47) < (ulong)pbwwgu.bsxpkb(45))
                    number ^= (ulong)pbwwgu.bsxpkb(1073);

                int num = (number % (ulong)pbwwgu.bsxpkb(196)).ToString(pbwwgt.bsxpjy(116210)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(115214)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpcg.egelpc(number, licenseeName, licenseStatus);
        }
    }
}
