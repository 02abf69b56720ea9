/*
 * Ninth apply stage, passing to LicenseApplyStep10 after the same reduce, XOR and length steps
 * used throughout the chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseApplyStep09 {
        internal static void Apply(ulong seed, string licenseKey, vmgeaj licenseContext) {
            // The value is cast through long before ulong. Under unchecked arithmetic, a negative
            // returned value wraps to a very large unsigned modulus, which leaves small seeds
            // unchanged.
            seed %= (ulong)(long)vmgely.dkqlko(1177);
            if (seed < (ulong)(long)vmgely.dkqlko(1178)) {
                if (seed % (ulong)(long)vmgely.dkqlko(74) < (ulong)(long)vmgely.dkqlko(67)) seed ^= (ulong)vmgely.dkqlko(1179);
                int check = (seed % (ulong)(long)vmgely.dkqlko(1180)).ToString(vmgelx.dkqlkl(168872)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(check.ToString() + vmgelx.dkqlkl(168881)))) < vmgely.dkqlko(4)) return;
            }
            LicenseApplyStep10.Apply(seed, licenseKey, licenseContext);
        }
    }
}
