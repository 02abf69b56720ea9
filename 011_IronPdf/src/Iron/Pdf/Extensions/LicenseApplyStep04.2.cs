/*
 * Fourth apply stage, forwarding to LicenseApplyStep05 unless its length test ends the chain. The
 * key and context pass through untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseApplyStep04 {
        internal static void Apply(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1159);
            if (seed < (ulong)(long)vmgely.dkqlko(684)) {
                if (seed % (ulong)(long)vmgely.dkqlko(236) < (ulong)(long)vmgely.dkqlko(5)) seed ^= (ulong)vmgely.dkqlko(1160);
                // The remainder is formatted with a format string and then hashed. The int hash
                // becomes decimal text, e.g. -12345 gives six characters: a minus sign plus five
                // digits.
                int check = (seed % (ulong)(long)vmgely.dkqlko(541)).ToString(vmgelx.dkqlkl(168990)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(check.ToString() + vmgelx.dkqlkl(168998)))) < vmgely.dkqlko(4)) return;
            }
            LicenseApplyStep05.Apply(seed, licenseKey, licenseContext);
        }
    }
}
