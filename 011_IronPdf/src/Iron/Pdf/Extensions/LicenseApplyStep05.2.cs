/*
 * Fifth apply stage, calling LicenseApplyStep06 last. The only state carried forward is the seed
 * value, so reordering stages changes what every later stage computes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseApplyStep05 {
        internal static void Apply(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1161);
            if (seed < (ulong)(long)vmgely.dkqlko(435)) {
                if (seed % (ulong)(long)vmgely.dkqlko(1162) < (ulong)(long)vmgely.dkqlko(5)) seed ^= (ulong)vmgely.dkqlko(1163);
                int check = (seed % (ulong)(long)vmgely.dkqlko(245)).ToString(vmgelx.dkqlkl(169021)).GetHashCode();
                // ToArray followed by Count gives the length of the concatenated string: the hash
                // text's length plus the suffix's length.
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(check.ToString() + vmgelx.dkqlkl(169017)))) < vmgely.dkqlko(4)) return;
            }
            LicenseApplyStep06.Apply(seed, licenseKey, licenseContext);
        }
    }
}
