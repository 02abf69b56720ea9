/*
 * Bounds the number from pbwpcg with a modulo and optional XOR; unless the hash-length test
 * returns early, the value goes on to pbwpci.dmkofu.
 */
using System;
using System.Linq;
using Iron.Pdf.Checking;
using Iron.Pdf.Models;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpch
    {
        internal static void amnvhe(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1079);
            if (number < (ulong)pbwwgu.bsxpkb(1080))
            {
                // The remainder is taken after the first modulo, so it is tested against the
                // threshold only within the reduced range.
                if (number % (ulong)pbwwgu.bsxpkb(1081) < (ulong)pbwwgu.bsxpkb(95))
                    number ^= (ulong)pbwwgu.bsxpkb(1082);

                int num = (number % (ulong)pbwwgu.bsxpkb(239)).ToString(pbwwgt.bsxpjy(115242)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(115375)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpci.dmkofu(number, licenseeName, licenseStatus);
        }
    }
}
