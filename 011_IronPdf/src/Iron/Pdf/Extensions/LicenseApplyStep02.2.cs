/*
 * Second apply stage, with the same shape as the first: a modulo reduction, an optional XOR, a
 * length test, then a hand-off to LicenseApplyStep03 carrying the possibly altered seed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseApplyStep02 {
        internal static void Apply(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1150);
            if (seed < (ulong)(long)vmgely.dkqlko(1151)) {
                // The XOR can lift the seed above this stage's modulus. The next stage's own
                // reduction brings it back into range.
                if (seed % (ulong)(long)vmgely.dkqlko(18) < (ulong)(long)vmgely.dkqlko(67)) seed ^= (ulong)vmgely.dkqlko(1152);
                int check = (seed % (ulong)(long)vmgely.dkqlko(1153)).ToString(vmgelx.dkqlkl(169046)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(check.ToString() + vmgelx.dkqlkl(169042)))) < vmgely.dkqlko(4)) return;
            }
            LicenseApplyStep03.Apply(seed, licenseKey, licenseContext);
        }
    }
}
