/*
 * Takes the number from pbwpcf, bounds it with a modulo, may XOR it, and then either returns early
 * or forwards the value to pbwpch.amnvhe.
 */
using Iron.Pdf.Checking;
using Iron.Pdf.Models;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpcg
    {
        internal static void egelpc(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1074);
            if (number < (ulong)pbwwgu.bsxpkb(1075))
            {
                if (number % (ulong)pbwwgu.bsxpkb(1076) < (ulong)pbwwgu.bsxpkb(45))
                    number ^= (ulong)pbwwgu.bsxpkb(1077);

                int num = (number % (ulong)pbwwgu.bsxpkb(1078)).ToString(pbwwgt.bsxpjy(115201)).GetHashCode();

                // The suffix string is appended before counting, so its length raises the total
                // that is compared with the limit.
                if ((num.ToString() + pbwwgt.bsxpjy(115219)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpch.amnvhe(number, licenseeName, licenseStatus);
        }

    }
}
