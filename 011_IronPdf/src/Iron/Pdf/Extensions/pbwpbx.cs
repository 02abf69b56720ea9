/*
 * Takes the number from pbwpbw, bounds it with a modulo, may XOR it, then either ends the chain or
 * forwards the value to pbwpby.djhfjo.
 */
using System;
using System.Linq;
using Iron.Pdf.Checking;
using Iron.Pdf.Models;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpbx
    {
        internal static void pgmnif(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1038);
            // The block only runs when the bounded number is below a second limit; larger values
            // skip the hash test and always go to the next link.
            if (number < (ulong)pbwwgu.bsxpkb(1039))
            {
                if (number % (ulong)pbwwgu.bsxpkb(102) < (ulong)pbwwgu.bsxpkb(5))
                    number ^= (ulong)pbwwgu.bsxpkb(1040);

                int num = (number % (ulong)pbwwgu.bsxpkb(1041)).ToString(pbwwgt.bsxpjy(115832)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(115827)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpby.djhfjo(number, licenseeName, licenseStatus);
        }
    }
}
