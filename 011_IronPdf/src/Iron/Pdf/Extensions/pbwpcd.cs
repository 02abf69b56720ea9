/*
 * Narrows the number from pbwpcc modulo a looked-up constant, may XOR it, and then either returns
 * early or calls pbwpce.hcibru with it.
 */
using Iron.Pdf.Models;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpcd
    {
        internal static void fiudyi(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1062);
            if (number < (ulong)pbwwgu.bsxpkb(1063))
            {
                if (number % (ulong)pbwwgu.bsxpkb(1064) < (ulong)pbwwgu.bsxpkb(19))
                    number ^= (ulong)pbwwgu.bsxpkb(1065);

                // Unlike most links, the second modulus here comes from a lower index into the
                // same constant table.
                int num = (number % (ulong)pbwwgu.bsxpkb(648)).ToString(pbwwgt.bsxpjy(115987)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(116119)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpce.hcibru(number, licenseeName, licenseStatus);
        }
    }
}
