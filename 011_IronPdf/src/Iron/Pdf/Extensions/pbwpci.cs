/*
 * Reduces the number from pbwpch modulo a looked-up bound, may XOR it, and then ends the chain or
 * forwards it to pbwpcj.jtkjnh.
 */
using Iron.Pdf.Models;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpci
    {
        internal static void dmkofu(ulong number, string licenseeName, pbwove licenseStatus)
        {
            number %= (ulong)pbwwgu.bsxpkb(1083);
            if (number < (ulong)pbwwgu.bsxpkb(1084))
            {
                if (number % (ulong)pbwwgu.bsxpkb(1085) < (ulong)pbwwgu.bsxpkb(5))
                    number ^= (ulong)pbwwgu.bsxpkb(1086);

                // The second remainder is formatted and hashed, and only the length of the hash's
                // text affects whether the chain continues.
                int num = (number % (ulong)pbwwgu.bsxpkb(635)).ToString(pbwwgt.bsxpjy(115366)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(115364)).ToArray().Count() < pbwwgu.bsxpkb(5)) return;
            }

            pbwpcj.jtkjnh(number, licenseeName, licenseStatus);
        }
    }
}
