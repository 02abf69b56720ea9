/*
 * Tenth apply stage. It reduces and possibly alters the seed, then forwards it to
 * LicenseApplyStep11 unless the length test returns early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseApplyStep10 {
        internal static void Apply(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed %= (ulong)(long)vmgely.dkqlko(1181);
            if (seed < (ulong)(long)vmgely.dkqlko(1182)) {
                if (seed % (ulong)(long)vmgely.dkqlko(1183) < (ulong)(long)vmgely.dkqlko(67)) seed ^= (ulong)vmgely.dkqlko(1184);
                int check = (seed % (ulong)(long)vmgely.dkqlko(940)).ToString(vmgelx.dkqlkl(168783)).GetHashCode();
                // Every stage in both chains uses the same dkqlko(4) bound here. Changing what
                // that call returns alters the early-exit test everywhere at once.
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(check.ToString() + vmgelx.dkqlkl(168779)))) < vmgely.dkqlko(4)) return;
            }
            LicenseApplyStep11.Apply(seed, licenseKey, licenseContext);
        }
    }
}
