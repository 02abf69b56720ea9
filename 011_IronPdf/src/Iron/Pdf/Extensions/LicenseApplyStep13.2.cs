/*
 * Thirteenth apply stage, feeding LicenseApplyStep14. Before the optional XOR, its reduction keeps
 * the seed below its modulus, which limits the remainders later stages can see.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseApplyStep13 {
        internal static void Apply(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1193);
            if (seed < (ulong)(long)vmgely.dkqlko(1194)) {
                // Example: with a divisor of 10 and a bound of 3, seeds ending in 0, 1 or 2 are
                // XORed and all others pass unchanged.
                if (seed % (ulong)(long)vmgely.dkqlko(85) < (ulong)(long)vmgely.dkqlko(10)) seed ^= (ulong)vmgely.dkqlko(1195);
                int check = (seed % (ulong)(long)vmgely.dkqlko(1196)).ToString(vmgelx.dkqlkl(168728)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(check.ToString() + vmgelx.dkqlkl(168737)))) < vmgely.dkqlko(4)) return;
            }
            LicenseApplyStep14.Apply(seed, licenseKey, licenseContext);
        }
    }
}
