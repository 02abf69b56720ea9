/*
 * Takes the number from pbwpci, applies a modulo and an optional XOR, then either stops early or
 * passes the value to pbwpck.ccvxmu.
 */
using Iron.Pdf.Models;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpcj
    {
        internal static void jtkjnh(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1087);
            if (number < (ulong)pbwwgu.bsxpkb(1088))
            {
                if (number % (ulong)pbwwgu.bsxpkb(1089) < (ulong)pbwwgu.bsxpkb(5))
                    number ^= (ulong)pbwwgu.bsxpkb(1090);

                int num = (number % (ulong)pbwwgu.bsxpkb(1091)).ToString(pbwwgt.bsxpjy(115388)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(115378)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            // The licensee name and status reach the next link unchanged; only the number is
            // altered at each step.
            pbwpck.ccvxmu(number, licenseeName, licenseStatus);
        }
    }
}
