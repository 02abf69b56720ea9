/*
 * Bounds the number from pbwpcb with a modulo, may XOR it, and either stops early or forwards the
 * result to pbwpcd.fiudyi.
 */
using System.Linq;
using Iron.Pdf.Models;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpcc
    {
        internal static void wxsnip(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1058);
            if (number < (ulong)pbwwgu.bsxpkb(1059))
            {
                if (number % (ulong)pbwwgu.bsxpkb(126) < (ulong)pbwwgu.bsxpkb(9))
                    number ^= (ulong)pbwwgu.bsxpkb(1060);

                int num = (number % (ulong)pbwwgu.bsxpkb(1061)).ToString(pbwwgt.bsxpjy(115971)).GetHashCode();

                // An early return here means no later link runs for this call, and nothing is
                // reported back to the caller.
                if ((num.ToString() + pbwwgt.bsxpjy(115992)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpcd.fiudyi(number, licenseeName, licenseStatus);
        }
    }
}
