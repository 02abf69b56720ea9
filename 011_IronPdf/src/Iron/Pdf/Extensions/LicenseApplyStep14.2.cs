/*
 * Fourteenth apply stage. It hands the seed to LicenseApplyStep15, which adds the clock's
 * milliseconds and makes the final call with the key and context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseApplyStep14 {
        internal static void Apply(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1197);
            if (seed < (ulong)(long)vmgely.dkqlko(1198)) {
                if (seed % (ulong)(long)vmgely.dkqlko(904) < (ulong)(long)vmgely.dkqlko(10)) seed ^= (ulong)vmgely.dkqlko(1199);
                int check = (seed % (ulong)(long)vmgely.dkqlko(1200)).ToString(vmgelx.dkqlkl(168744)).GetHashCode();
                // Passing this test is the last chance for the chain to stop before
                // LicenseApplyStep15 runs.
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(check.ToString() + vmgelx.dkqlkl(168763)))) < vmgely.dkqlko(4)) return;
            }
            LicenseApplyStep15.Apply(seed, licenseKey, licenseContext);
        }
    }
}
