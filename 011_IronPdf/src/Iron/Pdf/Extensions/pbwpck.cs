/*
 * Bounds the number from pbwpcj with a modulo, may XOR it, and either returns early or forwards
 * the changed value to pbwpcl.kxikyb.
 */
using System.Linq;
using Iron.Pdf.Models;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpck
    {
        internal static void ccvxmu(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1092);
            if (number < (ulong)pbwwgu.bsxpkb(1093))
            {
                if (number % (ulong)pbwwgu.bsxpkb(349) < (ulong)pbwwgu.bsxpkb(8))
                    number ^= (ulong)pbwwgu.bsxpkb(1094);

                int num = (number % (ulong)pbwwgu.bsxpkb(1095)).ToString(pbwwgt.bsxpjy(115381)).GetHashCode();

                // When the hash text plus suffix is shorter than the limit, the method returns
                // here and the next link is not called.
                if ((num.ToString() + pbwwgt.bsxpjy(115403)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpcl.kxikyb(number, licenseeName, licenseStatus);
        }
    }
}
