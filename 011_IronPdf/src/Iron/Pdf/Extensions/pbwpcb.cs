/*
 * Takes the number from pbwpca, applies a modulo and an optional XOR, then either ends the chain
 * or hands the value to pbwpcc.wxsnip.
 */
using Iron.Pdf.Checking;
using Iron.Pdf.Models;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpcb
    {
        internal static void taydkp(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1053);
            // Numbers at or above this limit skip the XOR and the hash test, so they go straight
            // to the next link.
            if (number < (ulong)pbwwgu.bsxpkb(1054))
            {
                if (number % (ulong)pbwwgu.bsxpkb(1055) < (ulong)pbwwgu.bsxpkb(5))
                    number ^= (ulong)pbwwgu.bsxpkb(1056);

                int num = (number % (ulong)pbwwgu.bsxpkb(1057)).ToString(pbwwgt.bsxpjy(115939)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(115979)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpcc.wxsnip(number, licenseeName, licenseStatus);
        }

    }
}
