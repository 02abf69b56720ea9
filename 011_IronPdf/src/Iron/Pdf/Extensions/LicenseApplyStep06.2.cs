/*
 * Sixth apply stage, handing off to LicenseApplyStep07. The nested block runs only when the
 * reduced seed is below a threshold; otherwise the seed goes straight on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseApplyStep06 {
        internal static void Apply(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1164);
            // When this test fails, neither the XOR nor the length check runs, so the seed
            // forwarded is just the remainder from the line above.
            if (seed < (ulong)(long)vmgely.dkqlko(1165)) {
                if (seed % (ulong)(long)vmgely.dkqlko(1166) < (ulong)(long)vmgely.dkqlko(4)) seed ^= (ulong)vmgely.dkqlko(1167);
                int check = (seed % (ulong)(long)vmgely.dkqlko(1168)).ToString(vmgelx.dkqlkl(168920)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(check.ToString() + vmgelx.dkqlkl(168932)))) < vmgely.dkqlko(4)) return;
            }
            LicenseApplyStep07.Apply(seed, licenseKey, licenseContext);
        }
    }
}
